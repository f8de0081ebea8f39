using System.Windows.Forms;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    /// <summary>
    /// The task dialog the router opens for its command names, which the tree does not carry;
    /// written in its plainest working form, <see cref="PlainCommandDialog" />.
    /// </summary>
    internal static class CommandRunnerForm
    {
        internal static DialogResult RunCommand(IWin32Window owner, ExchangeObjectFields fields, CmdletCommand command, string connectionId, IUserInteraction userInteraction)
        {
            return PlainCommandDialog.Prompt(owner, "Command runner", fields, command);
        }
    }
}
