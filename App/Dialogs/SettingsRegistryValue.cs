namespace App.Dialogs
{
    /// <summary>
    /// The state of a policy in the registry.
    /// </summary>
    public enum SettingsRegistryValue
    {
        NotSet = -1,

        Disabled = 0,

        Enabled = 1
    }
}
