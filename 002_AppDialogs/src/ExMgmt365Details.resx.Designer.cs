namespace App.Dialogs
{
    internal sealed class ValueHolderF
    {
        protected internal static readonly ValueHolderF DefaultInstance;
    }
}
