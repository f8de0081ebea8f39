namespace App.Dialogs
{
    internal sealed class ValueHolderI
    {
        protected internal static readonly ValueHolderI DefaultInstance;
    }
}
