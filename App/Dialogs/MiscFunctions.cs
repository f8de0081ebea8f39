using System.Windows.Forms;

namespace App.Dialogs
{
    /// <summary>
    /// The preferences window of the main window's settings command.
    /// </summary>
    internal static class MiscFunctions
    {
        internal static Form GetForm_Preferences()
        {
            return new PinEntryForm();
        }

        /// <summary>
        /// Shows a window modally under the given caption and releases it.
        /// </summary>
        internal static void ShowForm(Form form, string caption)
        {
            using (form)
            {
                form.Text = caption;
                form.ShowDialog();
            }
        }
    }
}
