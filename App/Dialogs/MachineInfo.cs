using System;
using System.IO;

namespace App.Dialogs
{
    /// <summary>
    /// Facts about the machine the program runs on.
    /// </summary>
    internal static class MachineInfo
    {
        /// <summary>
        /// The folder that holds the program's licence and help files for all users of the machine.
        /// </summary>
        internal static string LicensePath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "LordeTro", "ExchangeTasks365");
            }
        }

        /// <summary>
        /// The machine's identity as a licence is bound to it.
        /// </summary>
        internal static string GetMachineId()
        {
            return Environment.MachineName;
        }
    }
}
