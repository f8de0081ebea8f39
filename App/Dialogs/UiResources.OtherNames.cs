namespace App.Dialogs {
    
    /// <summary>
    ///   The entries that the program's other names for this resource class (Resources in
    ///   ExchangeTasks365.Properties, App.Properties, LordeTro.ExchangeTasks.Properties and the others) read.
    /// </summary>
    internal sealed partial class UiResources {
        
        internal static string Access_Gem {
            get {
                return ResourceManager.GetString("Access_Gem", resourceCulture);
            }
        }
        
        internal static string Action_BrowseMenu {
            get {
                return ResourceManager.GetString("Action_BrowseMenu", resourceCulture);
            }
        }
        
        internal static string Action_Cancel {
            get {
                return ResourceManager.GetString("Action_Cancel", resourceCulture);
            }
        }
        
        internal static string Action_Go {
            get {
                return ResourceManager.GetString("Action_Go", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap AddAddress {
            get {
                object obj = ResourceManager.GetObject("AddAddress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon ApplicationIcon {
            get {
                object obj = ResourceManager.GetObject("ApplicationIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplyImage {
            get {
                object obj = ResourceManager.GetObject("ApplyImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Archive {
            get {
                return ResourceManager.GetString("Archive", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Busy {
            get {
                object obj = ResourceManager.GetObject("Busy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ButtonClose {
            get {
                return ResourceManager.GetString("ButtonClose", resourceCulture);
            }
        }
        
        internal static string ButtonStart {
            get {
                return ResourceManager.GetString("ButtonStart", resourceCulture);
            }
        }
        
        internal static string ButtonStop {
            get {
                return ResourceManager.GetString("ButtonStop", resourceCulture);
            }
        }
        
        internal static string CancelButtonText {
            get {
                return ResourceManager.GetString("CancelButtonText", resourceCulture);
            }
        }
        
        internal static string CloseWhileRunningQuestion {
            get {
                return ResourceManager.GetString("CloseWhileRunningQuestion", resourceCulture);
            }
        }
        
        internal static string CmdletErrors {
            get {
                return ResourceManager.GetString("CmdletErrors", resourceCulture);
            }
        }
        
        internal static string CmdletExecutionFailed {
            get {
                return ResourceManager.GetString("CmdletExecutionFailed", resourceCulture);
            }
        }
        
        internal static string CmdletParameterFormTitle {
            get {
                return ResourceManager.GetString("CmdletParameterFormTitle", resourceCulture);
            }
        }
        
        internal static string Command0 {
            get {
                return ResourceManager.GetString("Command0", resourceCulture);
            }
        }
        
        internal static string CommandA {
            get {
                return ResourceManager.GetString("CommandA", resourceCulture);
            }
        }
        
        internal static string CommandB {
            get {
                return ResourceManager.GetString("CommandB", resourceCulture);
            }
        }
        
        internal static string CommandC {
            get {
                return ResourceManager.GetString("CommandC", resourceCulture);
            }
        }
        
        internal static string CommandD {
            get {
                return ResourceManager.GetString("CommandD", resourceCulture);
            }
        }
        
        internal static string CommandE {
            get {
                return ResourceManager.GetString("CommandE", resourceCulture);
            }
        }
        
        internal static string CommandEN {
            get {
                return ResourceManager.GetString("CommandEN", resourceCulture);
            }
        }
        
        internal static string CommandEX {
            get {
                return ResourceManager.GetString("CommandEX", resourceCulture);
            }
        }
        
        internal static string CommandF {
            get {
                return ResourceManager.GetString("CommandF", resourceCulture);
            }
        }
        
        internal static string CommandFailedMessage {
            get {
                return ResourceManager.GetString("CommandFailedMessage", resourceCulture);
            }
        }
        
        internal static string CommandG {
            get {
                return ResourceManager.GetString("CommandG", resourceCulture);
            }
        }
        
        internal static string CommandG0 {
            get {
                return ResourceManager.GetString("CommandG0", resourceCulture);
            }
        }
        
        internal static string CommandH {
            get {
                return ResourceManager.GetString("CommandH", resourceCulture);
            }
        }
        
        internal static string CommandI {
            get {
                return ResourceManager.GetString("CommandI", resourceCulture);
            }
        }
        
        internal static string CommandJ {
            get {
                return ResourceManager.GetString("CommandJ", resourceCulture);
            }
        }
        
        internal static string CommandK {
            get {
                return ResourceManager.GetString("CommandK", resourceCulture);
            }
        }
        
        internal static string CommandL {
            get {
                return ResourceManager.GetString("CommandL", resourceCulture);
            }
        }
        
        internal static string CommandM {
            get {
                return ResourceManager.GetString("CommandM", resourceCulture);
            }
        }
        
        internal static string CommandN {
            get {
                return ResourceManager.GetString("CommandN", resourceCulture);
            }
        }
        
        internal static string CommandO {
            get {
                return ResourceManager.GetString("CommandO", resourceCulture);
            }
        }
        
        internal static string CommandOutputHeader {
            get {
                return ResourceManager.GetString("CommandOutputHeader", resourceCulture);
            }
        }
        
        internal static string CommandP {
            get {
                return ResourceManager.GetString("CommandP", resourceCulture);
            }
        }
        
        internal static string CommandQ {
            get {
                return ResourceManager.GetString("CommandQ", resourceCulture);
            }
        }
        
        internal static string CommandR {
            get {
                return ResourceManager.GetString("CommandR", resourceCulture);
            }
        }
        
        internal static string CommandRU {
            get {
                return ResourceManager.GetString("CommandRU", resourceCulture);
            }
        }
        
        internal static string CommandSC {
            get {
                return ResourceManager.GetString("CommandSC", resourceCulture);
            }
        }
        
        internal static string CommandSucceededMessage {
            get {
                return ResourceManager.GetString("CommandSucceededMessage", resourceCulture);
            }
        }
        
        internal static string CommandT {
            get {
                return ResourceManager.GetString("CommandT", resourceCulture);
            }
        }
        
        internal static string CommandU {
            get {
                return ResourceManager.GetString("CommandU", resourceCulture);
            }
        }
        
        internal static string CommandW {
            get {
                return ResourceManager.GetString("CommandW", resourceCulture);
            }
        }
        
        internal static string CommandWarningsMessage {
            get {
                return ResourceManager.GetString("CommandWarningsMessage", resourceCulture);
            }
        }
        
        internal static string CommandX {
            get {
                return ResourceManager.GetString("CommandX", resourceCulture);
            }
        }
        
        internal static string CommandX0 {
            get {
                return ResourceManager.GetString("CommandX0", resourceCulture);
            }
        }
        
        internal static string CommandZ {
            get {
                return ResourceManager.GetString("CommandZ", resourceCulture);
            }
        }
        
        internal static string CompletedLabel {
            get {
                return ResourceManager.GetString("CompletedLabel", resourceCulture);
            }
        }
        
        internal static string ConfirmNameMessage {
            get {
                return ResourceManager.GetString("ConfirmNameMessage", resourceCulture);
            }
        }
        
        internal static string ConfirmRunForSelectedItems {
            get {
                return ResourceManager.GetString("ConfirmRunForSelectedItems", resourceCulture);
            }
        }
        
        internal static string ConnectionFailedMessage {
            get {
                return ResourceManager.GetString("ConnectionFailedMessage", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ConvertFileProcess {
            get {
                object obj = ResourceManager.GetObject("ConvertFileProcess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ConvertFileTaskTitle {
            get {
                return ResourceManager.GetString("ConvertFileTaskTitle", resourceCulture);
            }
        }
        
        internal static string CountSuffix {
            get {
                return ResourceManager.GetString("CountSuffix", resourceCulture);
            }
        }
        
        internal static string CredentialsSavedMessage {
            get {
                return ResourceManager.GetString("CredentialsSavedMessage", resourceCulture);
            }
        }
        
        internal static string CSVDataColumn_AssociatedLicense {
            get {
                return ResourceManager.GetString("CSVDataColumn_AssociatedLicense", resourceCulture);
            }
        }
        
        internal static string CSVDataNames_NewMailboxAlias {
            get {
                return ResourceManager.GetString("CSVDataNames_NewMailboxAlias", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap DeleteFileProcess {
            get {
                object obj = ResourceManager.GetObject("DeleteFileProcess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DeleteFileTaskTitle {
            get {
                return ResourceManager.GetString("DeleteFileTaskTitle", resourceCulture);
            }
        }
        
        internal static string depurationMode {
            get {
                return ResourceManager.GetString("depurationMode", resourceCulture);
            }
        }
        
        internal static string DisableCalendarTooltip {
            get {
                return ResourceManager.GetString("DisableCalendarTooltip", resourceCulture);
            }
        }
        
        internal static string Disclaimers {
            get {
                return ResourceManager.GetString("Disclaimers", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap disconnect {
            get {
                object obj = ResourceManager.GetObject("disconnect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap disconnect_and_hold {
            get {
                object obj = ResourceManager.GetObject("disconnect_and_hold", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap disconnect_and_recover {
            get {
                object obj = ResourceManager.GetObject("disconnect_and_recover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DisplayNameUnknow {
            get {
                return ResourceManager.GetString("DisplayNameUnknow", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap DomainUserIcon {
            get {
                object obj = ResourceManager.GetObject("DomainUserIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DropFilesProcess {
            get {
                object obj = ResourceManager.GetObject("DropFilesProcess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DropFilesTaskTitle {
            get {
                return ResourceManager.GetString("DropFilesTaskTitle", resourceCulture);
            }
        }
        
        internal static string DuplicateAddressMessage {
            get {
                return ResourceManager.GetString("DuplicateAddressMessage", resourceCulture);
            }
        }
        
        internal static string DynamicDistributionGroup_EntryComplete_Message1 {
            get {
                return ResourceManager.GetString("DynamicDistributionGroup_EntryComplete_Message1", resourceCulture);
            }
        }
        
        internal static string DynamicDistributionGroup_Form_Title {
            get {
                return ResourceManager.GetString("DynamicDistributionGroup_Form_Title", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap E01_Arrow {
            get {
                object obj = ResourceManager.GetObject("E01_Arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap E01_User {
            get {
                object obj = ResourceManager.GetObject("E01_User", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditAddress {
            get {
                object obj = ResourceManager.GetObject("EditAddress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string EnableCalendarTooltip {
            get {
                return ResourceManager.GetString("EnableCalendarTooltip", resourceCulture);
            }
        }
        
        internal static string EnableExchangeOnlineMailboxes_Title {
            get {
                return ResourceManager.GetString("EnableExchangeOnlineMailboxes_Title", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Error {
            get {
                object obj = ResourceManager.GetObject("Error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ErrorIcon {
            get {
                object obj = ResourceManager.GetObject("ErrorIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ErrorImage {
            get {
                object obj = ResourceManager.GetObject("ErrorImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon EX_BulkMailbox {
            get {
                object obj = ResourceManager.GetObject("EX_BulkMailbox", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string exception_NoLicense {
            get {
                return ResourceManager.GetString("exception_NoLicense", resourceCulture);
            }
        }
        
        internal static string EXCH_GET_MAILBOX {
            get {
                return ResourceManager.GetString("EXCH_GET_MAILBOX", resourceCulture);
            }
        }
        
        internal static string Exchange {
            get {
                return ResourceManager.GetString("Exchange", resourceCulture);
            }
        }
        
        internal static string EXCHANGE_SERVER_INFORMATION {
            get {
                return ResourceManager.GetString("EXCHANGE_SERVER_INFORMATION", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon ExchangeIcon {
            get {
                object obj = ResourceManager.GetObject("ExchangeIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string ExchangeObjectDialogTitle {
            get {
                return ResourceManager.GetString("ExchangeObjectDialogTitle", resourceCulture);
            }
        }
        
        internal static string ExchangeOnline_ConnectionFailed {
            get {
                return ResourceManager.GetString("ExchangeOnline_ConnectionFailed", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon ExchangeTasks {
            get {
                object obj = ResourceManager.GetObject("ExchangeTasks", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon ExchangeTasks365 {
            get {
                object obj = ResourceManager.GetObject("ExchangeTasks365", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string exchangeTasksModuleName {
            get {
                return ResourceManager.GetString("exchangeTasksModuleName", resourceCulture);
            }
        }
        
        internal static string ExecuteLinkText {
            get {
                return ResourceManager.GetString("ExecuteLinkText", resourceCulture);
            }
        }
        
        internal static string ExecutingTask {
            get {
                return ResourceManager.GetString("ExecutingTask", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Export {
            get {
                object obj = ResourceManager.GetObject("Export", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string FaultedLabel {
            get {
                return ResourceManager.GetString("FaultedLabel", resourceCulture);
            }
        }
        
        internal static string FilterAll {
            get {
                return ResourceManager.GetString("FilterAll", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap GetFilesProcess {
            get {
                object obj = ResourceManager.GetObject("GetFilesProcess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string GetFilesTaskTitle {
            get {
                return ResourceManager.GetString("GetFilesTaskTitle", resourceCulture);
            }
        }
        
        internal static string HostmachineResult_CloseAndContinue {
            get {
                return ResourceManager.GetString("HostmachineResult_CloseAndContinue", resourceCulture);
            }
        }
        
        internal static string HostmachineResult_OpenDetails {
            get {
                return ResourceManager.GetString("HostmachineResult_OpenDetails", resourceCulture);
            }
        }
        
        internal static string HostmachineResult_OpenHelp {
            get {
                return ResourceManager.GetString("HostmachineResult_OpenHelp", resourceCulture);
            }
        }
        
        internal static string HostmachineResult_RestartForm {
            get {
                return ResourceManager.GetString("HostmachineResult_RestartForm", resourceCulture);
            }
        }
        
        internal static string HostmachineResult_WriteFailed {
            get {
                return ResourceManager.GetString("HostmachineResult_WriteFailed", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ico_Error {
            get {
                object obj = ResourceManager.GetObject("ico_Error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap InfoImage {
            get {
                object obj = ResourceManager.GetObject("InfoImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string InvalidAddressQuestion {
            get {
                return ResourceManager.GetString("InvalidAddressQuestion", resourceCulture);
            }
        }
        
        internal static string InvalidEmailAddress {
            get {
                return ResourceManager.GetString("InvalidEmailAddress", resourceCulture);
            }
        }
        
        internal static string InvalidInputMessage {
            get {
                return ResourceManager.GetString("InvalidInputMessage", resourceCulture);
            }
        }
        
        internal static string InvalidValuesMessage {
            get {
                return ResourceManager.GetString("InvalidValuesMessage", resourceCulture);
            }
        }
        
        internal static string ItemsCount {
            get {
                return ResourceManager.GetString("ItemsCount", resourceCulture);
            }
        }
        
        internal static string LicenseExpired {
            get {
                return ResourceManager.GetString("LicenseExpired", resourceCulture);
            }
        }
        
        internal static string licenseNotActivated {
            get {
                return ResourceManager.GetString("licenseNotActivated", resourceCulture);
            }
        }
        
        internal static string LicenseSt_Valid {
            get {
                return ResourceManager.GetString("LicenseSt_Valid", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap linked_mailbox {
            get {
                object obj = ResourceManager.GetObject("linked_mailbox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LoadedItemsFormat {
            get {
                return ResourceManager.GetString("LoadedItemsFormat", resourceCulture);
            }
        }
        
        internal static string LoadingData {
            get {
                return ResourceManager.GetString("LoadingData", resourceCulture);
            }
        }
        
        internal static string LoadingPleaseWait {
            get {
                return ResourceManager.GetString("LoadingPleaseWait", resourceCulture);
            }
        }
        
        internal static string LoadingRecipients {
            get {
                return ResourceManager.GetString("LoadingRecipients", resourceCulture);
            }
        }
        
        internal static string LoadingTasks {
            get {
                return ResourceManager.GetString("LoadingTasks", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Logo {
            get {
                object obj = ResourceManager.GetObject("Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LordeTroOnlineStore {
            get {
                object obj = ResourceManager.GetObject("LordeTroOnlineStore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string MailboxCountText {
            get {
                return ResourceManager.GetString("MailboxCountText", resourceCulture);
            }
        }
        
        internal static string MailSettingsCaption {
            get {
                return ResourceManager.GetString("MailSettingsCaption", resourceCulture);
            }
        }
        
        internal static string MailSettingsTitle {
            get {
                return ResourceManager.GetString("MailSettingsTitle", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap mailUser {
            get {
                object obj = ResourceManager.GetObject("mailUser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string MessageSelectRecipientType {
            get {
                return ResourceManager.GetString("MessageSelectRecipientType", resourceCulture);
            }
        }
        
        internal static string MigrationForm_AddBatchesToUI_ITEMS_COUNT {
            get {
                return ResourceManager.GetString("MigrationForm_AddBatchesToUI_ITEMS_COUNT", resourceCulture);
            }
        }
        
        internal static string MigrationForm_AddBatchesToUI_RECEIVED_ERRORS_FROM_SERVER {
            get {
                return ResourceManager.GetString("MigrationForm_AddBatchesToUI_RECEIVED_ERRORS_FROM_SERVER", resourceCulture);
            }
        }
        
        internal static string MigrationForm_COMPLETING_BATCHES {
            get {
                return ResourceManager.GetString("MigrationForm_COMPLETING_BATCHES", resourceCulture);
            }
        }
        
        internal static string MigrationForm_dataGridView_CurrentCellChanged_COMBO_ANY_STATE {
            get {
                return ResourceManager.GetString("MigrationForm_dataGridView_CurrentCellChanged_COMBO_ANY_STATE", resourceCulture);
            }
        }
        
        internal static string MigrationForm_GetAllMigrationBatches_ERROR_OCCURRED_UPON_SERVER_COMMUNICATION {
            get {
                return ResourceManager.GetString("MigrationForm_GetAllMigrationBatches_ERROR_OCCURRED_UPON_SERVER_COMMUNICATION", resourceCulture);
            }
        }
        
        internal static string MigrationForm_OnClickAllLicensed_LOADING_DATA {
            get {
                return ResourceManager.GetString("MigrationForm_OnClickAllLicensed_LOADING_DATA", resourceCulture);
            }
        }
        
        internal static string MigrationForm_STARTING_BATCHES {
            get {
                return ResourceManager.GetString("MigrationForm_STARTING_BATCHES", resourceCulture);
            }
        }
        
        internal static string MigrationForm_STOPPING_BATCHES {
            get {
                return ResourceManager.GetString("MigrationForm_STOPPING_BATCHES", resourceCulture);
            }
        }
        
        internal static string MissingPrimaryAddressMessage {
            get {
                return ResourceManager.GetString("MissingPrimaryAddressMessage", resourceCulture);
            }
        }
        
        internal static string MissingRequiredInput {
            get {
                return ResourceManager.GetString("MissingRequiredInput", resourceCulture);
            }
        }
        
        internal static string MissingVersionT {
            get {
                return ResourceManager.GetString("MissingVersionT", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap move {
            get {
                object obj = ResourceManager.GetObject("move", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap move_and_recover {
            get {
                object obj = ResourceManager.GetObject("move_and_recover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string msg_CommandErrors {
            get {
                return ResourceManager.GetString("msg_CommandErrors", resourceCulture);
            }
        }
        
        internal static string msg_InvalidDeliveryOptions {
            get {
                return ResourceManager.GetString("msg_InvalidDeliveryOptions", resourceCulture);
            }
        }
        
        internal static string NewProcessTypeText {
            get {
                return ResourceManager.GetString("NewProcessTypeText", resourceCulture);
            }
        }
        
        internal static string NoSettings {
            get {
                return ResourceManager.GetString("NoSettings", resourceCulture);
            }
        }
        
        internal static string NotificationsManagement_Form_Error {
            get {
                return ResourceManager.GetString("NotificationsManagement_Form_Error", resourceCulture);
            }
        }
        
        internal static string NoValidRemotePowerShellCommand {
            get {
                return ResourceManager.GetString("NoValidRemotePowerShellCommand", resourceCulture);
            }
        }
        
        internal static string OfficeDomainNotAllowed {
            get {
                return ResourceManager.GetString("OfficeDomainNotAllowed", resourceCulture);
            }
        }
        
        internal static string OkButtonText {
            get {
                return ResourceManager.GetString("OkButtonText", resourceCulture);
            }
        }
        
        internal static string OptionsIncompleteMessage {
            get {
                return ResourceManager.GetString("OptionsIncompleteMessage", resourceCulture);
            }
        }
        
        internal static string PasswordValidationFailedMessage {
            get {
                return ResourceManager.GetString("PasswordValidationFailedMessage", resourceCulture);
            }
        }
        
        internal static string PathCaption {
            get {
                return ResourceManager.GetString("PathCaption", resourceCulture);
            }
        }
        
        internal static string PathSuffix {
            get {
                return ResourceManager.GetString("PathSuffix", resourceCulture);
            }
        }
        
        internal static string PleaseSelectUsers {
            get {
                return ResourceManager.GetString("PleaseSelectUsers", resourceCulture);
            }
        }
        
        internal static string POWER_SHELL_EXCEPTION {
            get {
                return ResourceManager.GetString("POWER_SHELL_EXCEPTION", resourceCulture);
            }
        }
        
        internal static string ProblemDetailsDescription {
            get {
                return ResourceManager.GetString("ProblemDetailsDescription", resourceCulture);
            }
        }
        
        internal static string ProcessingData {
            get {
                return ResourceManager.GetString("ProcessingData", resourceCulture);
            }
        }
        
        internal static string ProgressStatus {
            get {
                return ResourceManager.GetString("ProgressStatus", resourceCulture);
            }
        }
        
        internal static string psLocalHelpLinkText {
            get {
                return ResourceManager.GetString("psLocalHelpLinkText", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap PutFilesProcess {
            get {
                object obj = ResourceManager.GetObject("PutFilesProcess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PutFilesTaskTitle {
            get {
                return ResourceManager.GetString("PutFilesTaskTitle", resourceCulture);
            }
        }
        
        internal static string RefreshIntervalFormat {
            get {
                return ResourceManager.GetString("RefreshIntervalFormat", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap RemoveAddress {
            get {
                object obj = ResourceManager.GetObject("RemoveAddress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string RemoveLinkedMailboxTaskAsAdminDialog_disconnectAccountsOption_Description {
            get {
                return ResourceManager.GetString("RemoveLinkedMailboxTaskAsAdminDialog_disconnectAccountsOption_Description", resourceCulture);
            }
        }
        
        internal static string RemoveLinkedMailboxTaskAsAdminDialog_disconnectAndHoldOption_Description {
            get {
                return ResourceManager.GetString("RemoveLinkedMailboxTaskAsAdminDialog_disconnectAndHoldOption_Description", resourceCulture);
            }
        }
        
        internal static string RemoveLinkedMailboxTaskAsAdminDialog_disconnectAndRecoverOption_Description {
            get {
                return ResourceManager.GetString("RemoveLinkedMailboxTaskAsAdminDialog_disconnectAndRecoverOption_Description", resourceCulture);
            }
        }
        
        internal static string RemoveLinkedMailboxTaskWithMoveAsAdminDialog_disconnectAccountsOption_Description {
            get {
                return ResourceManager.GetString("RemoveLinkedMailboxTaskWithMoveAsAdminDialog_disconnectAccountsOption_Description", resourceCulture);
            }
        }
        
        internal static string RemoveLinkedMailboxTaskWithMoveAsAdminDialog_disconnectAndHoldOption_Description {
            get {
                return ResourceManager.GetString("RemoveLinkedMailboxTaskWithMoveAsAdminDialog_disconnectAndHoldOption_Description", resourceCulture);
            }
        }
        
        internal static string RemoveLinkedMailboxTaskWithMoveAsAdminDialog_disconnectAndRecoverOption_Description {
            get {
                return ResourceManager.GetString("RemoveLinkedMailboxTaskWithMoveAsAdminDialog_disconnectAndRecoverOption_Description", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap RenameFileProcess {
            get {
                object obj = ResourceManager.GetObject("RenameFileProcess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string RenameFileTaskTitle {
            get {
                return ResourceManager.GetString("RenameFileTaskTitle", resourceCulture);
            }
        }
        
        internal static string RepairRecipientsText {
            get {
                return ResourceManager.GetString("RepairRecipientsText", resourceCulture);
            }
        }
        
        internal static string RequiredFieldsMessage {
            get {
                return ResourceManager.GetString("RequiredFieldsMessage", resourceCulture);
            }
        }
        
        internal static string RequiredFieldsMissing {
            get {
                return ResourceManager.GetString("RequiredFieldsMissing", resourceCulture);
            }
        }
        
        internal static string RequiredValuesMessage {
            get {
                return ResourceManager.GetString("RequiredValuesMessage", resourceCulture);
            }
        }
        
        internal static string RequiredValuesMissing {
            get {
                return ResourceManager.GetString("RequiredValuesMissing", resourceCulture);
            }
        }
        
        internal static string Retention {
            get {
                return ResourceManager.GetString("Retention", resourceCulture);
            }
        }
        
        internal static string rights {
            get {
                return ResourceManager.GetString("rights", resourceCulture);
            }
        }
        
        internal static string SaveListTooltip {
            get {
                return ResourceManager.GetString("SaveListTooltip", resourceCulture);
            }
        }
        
        internal static string ScriptErrorHint {
            get {
                return ResourceManager.GetString("ScriptErrorHint", resourceCulture);
            }
        }
        
        internal static string ScriptErrorMessage {
            get {
                return ResourceManager.GetString("ScriptErrorMessage", resourceCulture);
            }
        }
        
        internal static string SearchByCommand {
            get {
                return ResourceManager.GetString("SearchByCommand", resourceCulture);
            }
        }
        
        internal static string SearchRecipients {
            get {
                return ResourceManager.GetString("SearchRecipients", resourceCulture);
            }
        }
        
        internal static string SearchRetentionPolicies {
            get {
                return ResourceManager.GetString("SearchRetentionPolicies", resourceCulture);
            }
        }
        
        internal static string SelectExchangeTask {
            get {
                return ResourceManager.GetString("SelectExchangeTask", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap SetAlternateAddress {
            get {
                object obj = ResourceManager.GetObject("SetAlternateAddress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SetPrimaryAddress {
            get {
                object obj = ResourceManager.GetObject("SetPrimaryAddress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SetRecipientRoles {
            get {
                return ResourceManager.GetString("SetRecipientRoles", resourceCulture);
            }
        }
        
        internal static string SettingA {
            get {
                return ResourceManager.GetString("SettingA", resourceCulture);
            }
        }
        
        internal static string SettingC {
            get {
                return ResourceManager.GetString("SettingC", resourceCulture);
            }
        }
        
        internal static string SettingG {
            get {
                return ResourceManager.GetString("SettingG", resourceCulture);
            }
        }
        
        internal static string SettingJ {
            get {
                return ResourceManager.GetString("SettingJ", resourceCulture);
            }
        }
        
        internal static string SettingL {
            get {
                return ResourceManager.GetString("SettingL", resourceCulture);
            }
        }
        
        internal static string SettingO {
            get {
                return ResourceManager.GetString("SettingO", resourceCulture);
            }
        }
        
        internal static string SettingP {
            get {
                return ResourceManager.GetString("SettingP", resourceCulture);
            }
        }
        
        internal static string SettingR {
            get {
                return ResourceManager.GetString("SettingR", resourceCulture);
            }
        }
        
        internal static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        internal static string SettingX {
            get {
                return ResourceManager.GetString("SettingX", resourceCulture);
            }
        }
        
        internal static string ShareTaskTitle {
            get {
                return ResourceManager.GetString("ShareTaskTitle", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap sideBanner {
            get {
                object obj = ResourceManager.GetObject("sideBanner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StartBatchesImage {
            get {
                object obj = ResourceManager.GetObject("StartBatchesImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string StartButtonText {
            get {
                return ResourceManager.GetString("StartButtonText", resourceCulture);
            }
        }
        
        internal static string StartedLabel {
            get {
                return ResourceManager.GetString("StartedLabel", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap state {
            get {
                object obj = ResourceManager.GetObject("state", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusImage {
            get {
                object obj = ResourceManager.GetObject("StatusImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string StopButtonText {
            get {
                return ResourceManager.GetString("StopButtonText", resourceCulture);
            }
        }
        
        internal static string strDebugMode_35 {
            get {
                return ResourceManager.GetString("strDebugMode_35", resourceCulture);
            }
        }
        
        internal static string strInfoForLog_864 {
            get {
                return ResourceManager.GetString("strInfoForLog_864", resourceCulture);
            }
        }
        
        internal static string String_OverAll {
            get {
                return ResourceManager.GetString("String_OverAll", resourceCulture);
            }
        }
        
        internal static string Structure {
            get {
                return ResourceManager.GetString("Structure", resourceCulture);
            }
        }
        
        internal static string SubscriptionSelectedWithValue {
            get {
                return ResourceManager.GetString("SubscriptionSelectedWithValue", resourceCulture);
            }
        }
        
        internal static string SurfacedConsistencyIssueExplanation {
            get {
                return ResourceManager.GetString("SurfacedConsistencyIssueExplanation", resourceCulture);
            }
        }
        
        internal static string SwitchToOpenExchangeText {
            get {
                return ResourceManager.GetString("SwitchToOpenExchangeText", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap TaskProcess {
            get {
                object obj = ResourceManager.GetObject("TaskProcess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TaskTypeFormTitle {
            get {
                return ResourceManager.GetString("TaskTypeFormTitle", resourceCulture);
            }
        }
        
        internal static string TaskTypeFormTitleFormat {
            get {
                return ResourceManager.GetString("TaskTypeFormTitleFormat", resourceCulture);
            }
        }
        
        internal static string Test {
            get {
                return ResourceManager.GetString("Test", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap tinyRed {
            get {
                object obj = ResourceManager.GetObject("tinyRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ToolTipEdit {
            get {
                return ResourceManager.GetString("ToolTipEdit", resourceCulture);
            }
        }
        
        internal static string ToolTipExport {
            get {
                return ResourceManager.GetString("ToolTipExport", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap tsb_AddContactColor {
            get {
                object obj = ResourceManager.GetObject("tsb_AddContactColor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tsb_DeleteobjectColor {
            get {
                object obj = ResourceManager.GetObject("tsb_DeleteobjectColor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string txt_DeliveryOptions {
            get {
                return ResourceManager.GetString("txt_DeliveryOptions", resourceCulture);
            }
        }
        
        internal static string UnableReadCredman {
            get {
                return ResourceManager.GetString("UnableReadCredman", resourceCulture);
            }
        }
        
        internal static string UnableWriteCredman {
            get {
                return ResourceManager.GetString("UnableWriteCredman", resourceCulture);
            }
        }
        
        internal static string UnitLarge {
            get {
                return ResourceManager.GetString("UnitLarge", resourceCulture);
            }
        }
        
        internal static string UnitMedium {
            get {
                return ResourceManager.GetString("UnitMedium", resourceCulture);
            }
        }
        
        internal static string UnitSmall {
            get {
                return ResourceManager.GetString("UnitSmall", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap UpdateFileProcess {
            get {
                object obj = ResourceManager.GetObject("UpdateFileProcess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string UpdateFileTaskTitle {
            get {
                return ResourceManager.GetString("UpdateFileTaskTitle", resourceCulture);
            }
        }
        
        internal static string UpnSuffixes_DisplayName {
            get {
                return ResourceManager.GetString("UpnSuffixes_DisplayName", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap USE_Button_on_light_24px {
            get {
                object obj = ResourceManager.GetObject("USE_Button_on_light_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap USE_ICON_RED_Inactiv_8 {
            get {
                object obj = ResourceManager.GetObject("USE_ICON_RED_Inactiv_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string UserDomainNotAllowed {
            get {
                return ResourceManager.GetString("UserDomainNotAllowed", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap UserMailboxHeader {
            get {
                object obj = ResourceManager.GetObject("UserMailboxHeader", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string UserPrincipalNameQuestion {
            get {
                return ResourceManager.GetString("UserPrincipalNameQuestion", resourceCulture);
            }
        }
        
        internal static string ValidateEmailAddressesDialogCaption {
            get {
                return ResourceManager.GetString("ValidateEmailAddressesDialogCaption", resourceCulture);
            }
        }
        
        internal static string Validation_PasswordsDoNotMatch {
            get {
                return ResourceManager.GetString("Validation_PasswordsDoNotMatch", resourceCulture);
            }
        }
        
        internal static string VerifyCredentialsMessage {
            get {
                return ResourceManager.GetString("VerifyCredentialsMessage", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Warning {
            get {
                object obj = ResourceManager.GetObject("Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Warning_LicenseUnchecked {
            get {
                return ResourceManager.GetString("Warning_LicenseUnchecked", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap WarningIcon {
            get {
                object obj = ResourceManager.GetObject("WarningIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string WhichSubscriptionDoYouWantToModify {
            get {
                return ResourceManager.GetString("WhichSubscriptionDoYouWantToModify", resourceCulture);
            }
        }
    }
}
