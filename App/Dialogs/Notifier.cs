using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;

namespace App.Dialogs
{
    /// <summary>
    /// Tells the dialogs whether an Exchange object's settings are kept by Office 365, where the
    /// on-premises values cannot be set.
    /// </summary>
    internal static class Notifier
    {
        internal static bool Check(IExchangeObject exchangeObject)
        {
            return exchangeObject.ServerVersion == ExchangeVersions.Office365;
        }
    }
}
