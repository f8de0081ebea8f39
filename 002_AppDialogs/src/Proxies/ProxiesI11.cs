// Proxies of the main window and the task runner that no group wrote: each is the one member
// access its call site needs.
using System;
using LordeTro.ExchangeTasksNew.Classes;

namespace App.Dialogs
{
    internal sealed class SingletonHolder1062
    {
        internal static Guid Invoke(ConnectionInfo info) => info.Id;
    }

    internal sealed class HintText
    {
        internal static string GetValue() => UiResources.MAIN_TITLE_OBJ_RUNNING;
    }
}
