using System.Drawing;
using System.Windows.Forms;

namespace LordeTro.Shared.Infrastructure.Extensions
{
    /// <summary>
    /// Helpers for the program's forms.
    /// </summary>
    public static class FormExtensions
    {
        /// <summary>
        /// Gives the form the system's dialog font and its buttons the system's look.
        /// </summary>
        public static void ApplyVisualStyle(this Form form)
        {
            form.Font = SystemFonts.MessageBoxFont;
            ApplyButtonStyle(form.Controls);
        }

        private static void ApplyButtonStyle(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                ButtonBase button = control as ButtonBase;
                if (button != null)
                {
                    button.FlatStyle = FlatStyle.System;
                }
                ApplyButtonStyle(control.Controls);
            }
        }
    }
}
