namespace App.Dialogs
{
    internal sealed class ValueHolderF
    {
        protected internal static readonly ValueHolderF DefaultInstance;

        internal static string Invoke(string text, int startIndex, int length)
        {
            return text.Substring(startIndex, length);
        }
    }
}
