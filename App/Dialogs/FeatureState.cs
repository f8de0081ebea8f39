namespace App.Dialogs
{
    /// <summary>
    /// Whether the licence makes a feature of the program available, and how.
    /// </summary>
    internal enum FeatureState
    {
        Unavailable,

        Available,

        Trial,

        Enabled,

        Licensed
    }
}
