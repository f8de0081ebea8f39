using System.Windows.Forms;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    /// <summary>
    /// The task dialog the router opens for its command names, which the tree does not carry;
    /// written in its plainest working form, <see cref="PlainCommandDialog" />.
    /// </summary>
    internal static class ExchangeObjectForm
    {
        internal static DialogResult ShowExchangeDialog(IWin32Window owner, IUserInteraction userInteraction, ExchangeObjectFields fields, CmdletCommand command)
        {
            return PlainCommandDialog.Prompt(owner, "Exchange object", fields, command);
        }
    }
}
