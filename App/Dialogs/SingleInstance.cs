using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Dialogs
{
    /// <summary>
    /// The program's one main window, at which the task runner windows open and which lays them
    /// out again when one of them closes.
    /// </summary>
    internal sealed class SingleInstance
    {
        private IntPtr removedChild;

        internal static SingleInstance Singleton { get; } = new SingleInstance();

        /// <summary>
        /// The position of the main window, or the screen's origin when it is not open.
        /// </summary>
        internal Point Location
        {
            get
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is ExchangeTasksForm)
                    {
                        return form.Location;
                    }
                }
                return Point.Empty;
            }
        }

        /// <summary>
        /// Takes a closing task runner window out of the layout.
        /// </summary>
        internal void RemoveChild(IntPtr handle)
        {
            this.removedChild = handle;
        }

        /// <summary>
        /// Cascades the open task runner windows from the main window's position.
        /// </summary>
        internal void Reorganize()
        {
            Point next = this.Location;
            foreach (Form form in Application.OpenForms)
            {
                if (form is ExchangeTasksForm2 && form.Handle != this.removedChild)
                {
                    next.Offset(24, 24);
                    form.Location = next;
                }
            }
        }
    }
}
