namespace App.Dialogs
{
    /// <summary>
    /// The names of the day options that ExchangeObjectForm2 reads from the object and writes to
    /// the command, and the texts of that form.
    /// </summary>
    internal static class TextValues
    {
        internal const string AllUsersLine = "AllUsers";

        internal const string ProcAfterMissingDaysLine = "ProcAfterMissingDays";

        internal const string ProcAfterMissingDaysEnabledLine = "ProcAfterMissingDaysEnabled";

        internal const string InAdLine = "InAd";

        internal const string InAdEnabledLine = "InAdEnabled";

        internal const string CauseVerifyLine = "CauseVerify";

        internal const string CauseVerifyEnabledLine = "CauseVerifyEnabled";

        internal const string CauseMigrateLine = "CauseMigrate";

        internal const string CauseMigrateEnabledLine = "CauseMigrateEnabled";

        internal const string EnabledValue = "True";

        /// <summary>
        /// The key of the policy that presets the run-forced box.
        /// </summary>
        internal const string RunForcedQuestion = "RunForced";

        /// <summary>
        /// The value of the policy that presets the run-forced box.
        /// </summary>
        internal const string RunForcedCaption = "showDlg";

        internal const string RunNowHelpTopic = "RunNow";

        internal const string LabelFontName = "Microsoft Sans Serif";

        internal const string RunNow_operationLabel_Text = "Operation:";

        internal const string OkButtonText = "OK";

        internal const string OperationValueLabelText = "Operation value";

        internal const string CloseButtonText = "Close";

        internal const string CancelButtonText = "Cancel";

        internal const string CauseMigration = "Cause migration";

        internal const string NoteLabelResourceKey = "noteLabel.Text";

        internal const string CauseVerification = "Cause verification";

        internal const string CauseAdUpdate = "Cause AD update";

        internal const string ProcAfterMissingDaysCBox = "Process after missing days";

        internal const string AllUsersForMigration = "All users for migration";

        internal const string RunForcedWithDefaultDays = "Run forced with default days";

        internal const string RunNowCaption = "Run now";
    }
}
