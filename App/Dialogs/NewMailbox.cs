/*
 * Groups small static helpers that each wrap a single call. They build PropertyChangedEventArgs
 * for a property name, set a control's width, fetch two UiResources strings and clear a control's
 * drawing surface to its back colour. Each helper is static and keeps no state of its own, so
 * callers can use them in any order.
 */
namespace App.Dialogs
{
    internal sealed class ValueHolderK
    {
        internal static readonly ValueHolderK Instance;

        /// <summary>
        /// Returns a new event-args object on each call, carrying the property name exactly as
        /// given.
        /// </summary>
        internal static System.ComponentModel.PropertyChangedEventArgs Invoke(string propertyName)
        {
            return new System.ComponentModel.PropertyChangedEventArgs(propertyName);
        }
    }
    internal sealed class ValueHolderG
    {
        protected internal static readonly ValueHolderG DefaultInstance;
        internal static readonly ValueHolderG Instance;

        /// <summary>
        /// Assigns the width directly; the value passed is not adjusted here.
        /// </summary>
        internal static void Call(System.Windows.Forms.Control control, int width)
        {
            control.Width = width;
        }
    }
    internal sealed class ValueHolderH
    {
        internal static readonly ValueHolderH Instance;

        internal static string Call()
        {
            return UiResources.msg_CommandErrors;
        }
    }
    internal sealed class ValueHolderJ
    {
        internal static readonly ValueHolderJ Instance;
    }
    internal sealed class ValueHolderB
    {
        internal static readonly ValueHolderB Instance;

        /// <summary>
        /// Graphics.Clear fills the whole drawing surface with the control's BackColor, erasing
        /// anything drawn before in this paint pass.
        /// </summary>
        internal static void Invoke(System.Windows.Forms.Control control, System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.Clear(control.BackColor);
        }
    }
    internal sealed class ValueHolderC
    {
        internal static readonly ValueHolderC Instance;
    }
    internal sealed class ValueHolderD
    {
        internal static readonly ValueHolderD Instance;

        internal static string Execute()
        {
            // Reads the resource string on each call rather than caching it.
            return UiResources.PARAMETERS_EXPORT_MAILBOX;
        }
    }
    internal sealed class ValueHolderE
    {
        internal static readonly ValueHolderE Instance;
    }
}
