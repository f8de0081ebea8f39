namespace App.Dialogs
{
    internal sealed class ValueHolderL
    {
        protected internal static readonly ValueHolderL DefaultInstance;
    }
}
