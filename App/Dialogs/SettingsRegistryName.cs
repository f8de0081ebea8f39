namespace App.Dialogs
{
    /// <summary>
    /// Names of the settings and policies the program keeps in the registry.
    /// </summary>
    internal static class SettingsRegistryName
    {
        internal const string Registry64Bit = "Registry64Bit";

        internal const string TaskTypesKey = "TaskTypes";

        internal const string DropFiles = "DropFiles";

        internal const string UpdateFile = "UpdateFile";

        internal const string PutFiles = "PutFiles";

        internal const string Share = "Share";

        internal const string GetFiles = "GetFiles";

        internal const string RenameFile = "RenameFile";

        internal const string DeleteFile = "DeleteFile";

        internal const string ConvertFile = "ConvertFile";

        internal const string UserDomains = "UserDomains";

        internal const string UserDomainMode = "UserDomainMode";

        internal const string OfficeDomains = "OfficeDomains";

        internal const string OfficeDomainMode = "OfficeDomainMode";
    }
}
