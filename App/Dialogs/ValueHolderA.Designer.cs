namespace App.Dialogs
{
    internal sealed class ValueHolderA
    {
        protected internal static readonly ValueHolderA DefaultInstance;
    }
}
