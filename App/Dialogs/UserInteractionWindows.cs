using System.Windows.Forms;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    /// <summary>
    /// Window handling the main window asks of its user interaction beyond the interface's own
    /// members.
    /// </summary>
    internal static class UserInteractionWindows
    {
        /// <summary>
        /// Brings the first open window whose caption holds the name to the front; with restore,
        /// a minimized window is restored first.
        /// </summary>
        internal static void FocusOnWindow(this IUserInteraction userInteraction, string name, bool restore)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text.Contains(name))
                {
                    if (restore && form.WindowState == FormWindowState.Minimized)
                    {
                        form.WindowState = FormWindowState.Normal;
                    }
                    form.Activate();
                    return;
                }
            }
        }
    }
}
