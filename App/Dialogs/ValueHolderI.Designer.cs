namespace App.Dialogs
{
    internal sealed class ValueHolderI
    {
        protected internal static readonly ValueHolderI DefaultInstance;

        internal static void Invoke(System.Windows.Forms.Control control, string value)
        {
            control.Tag = value;
        }
    }
}
