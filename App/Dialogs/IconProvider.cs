using System.Windows.Forms;

namespace App.Dialogs
{
    /// <summary>
    /// Gives the dialogs their icons: the program's icon on a window, the information image on a
    /// label that shows hints.
    /// </summary>
    internal sealed class IconProvider
    {
        internal static readonly IconProvider Instance = new IconProvider();

        private IconProvider()
        {
        }

        internal void SimulateWindows2000Aeroish(Control control)
        {
            Form form = control as Form;
            if (form != null)
            {
                form.Icon = UiResources.ApplicationIcon;
                return;
            }

            Label label = control as Label;
            if (label != null)
            {
                label.Image = UiResources.InfoImage;
                label.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            }
        }
    }
}
