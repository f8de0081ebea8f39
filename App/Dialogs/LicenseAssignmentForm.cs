using System.Windows.Forms;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    /// <summary>
    /// The task dialog the router opens for its command names, which the tree does not carry;
    /// written in its plainest working form, <see cref="PlainCommandDialog" />.
    /// </summary>
    internal static class LicenseAssignmentForm
    {
        internal static DialogResult ShowLicenseDialog(IWin32Window owner, ExchangeObjectFields fields, CmdletCommand command, ExchangeConnection connection, IUserInteraction userInteraction)
        {
            return PlainCommandDialog.Prompt(owner, "License assignment", fields, command);
        }
    }
}
