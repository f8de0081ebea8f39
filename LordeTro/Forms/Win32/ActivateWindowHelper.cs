using System.Windows.Forms;

namespace LordeTro.Forms.Win32
{
    /// <summary>
    /// Brings an open window to the front, restoring it first when it is minimized.
    /// </summary>
    internal static class ActivateWindowHelper
    {
        internal static void ActivateForm(Form form)
        {
            if (form.WindowState == FormWindowState.Minimized)
            {
                form.WindowState = FormWindowState.Normal;
            }
            form.Activate();
        }
    }
}
