using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace App.Dialogs
{
    /// <summary>
    /// Settings kept in the registry: the user's settings under one key, and the machine's
    /// policies, which can allow or forbid parts of the program.
    /// </summary>
    public sealed class SettingsRegistry
    {
        private const string PolicyKey = @"SOFTWARE\Policies\LordeTro\ExchangeTasks365";

        private readonly string keyPath;

        /// <param name="keyPath">The key, as a full path that starts with the hive's name.</param>
        public SettingsRegistry(string keyPath)
        {
            this.keyPath = keyPath;
        }

        /// <summary>
        /// Reads a switch kept under the key; a missing value is off.
        /// </summary>
        public bool GetBoolean(string name)
        {
            return Convert.ToInt32(Registry.GetValue(this.keyPath, name, 0) ?? 0) != 0;
        }

        /// <summary>
        /// The full path of a subkey of the key.
        /// </summary>
        public string GetKeyName(string name)
        {
            return this.keyPath + "\\" + name;
        }

        /// <summary>
        /// Reads a policy of the machine from the policy key's subkey, in its 64-bit or 32-bit
        /// registry view.
        /// </summary>
        public static SettingsRegistryValue GetValue(bool registry64, string keyName, string valueName)
        {
            object value = ReadPolicy(registry64, keyName, valueName);
            return value == null ? SettingsRegistryValue.NotSet : (SettingsRegistryValue)Convert.ToInt32(value);
        }

        /// <summary>
        /// Reads a policy as the state of a check box: a missing policy is indeterminate.
        /// </summary>
        public static CheckState GetCheckState(bool registry64, string keyName, string valueName)
        {
            object value = ReadPolicy(registry64, keyName, valueName);
            return value == null ? CheckState.Indeterminate : (CheckState)Convert.ToInt32(value);
        }

        /// <summary>
        /// Reads a policy's text; a missing policy gives null.
        /// </summary>
        public static string GetString(bool registry64, string keyName, string valueName)
        {
            return (string)ReadPolicy(registry64, keyName, valueName);
        }

        private static object ReadPolicy(bool registry64, string keyName, string valueName)
        {
            using (RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registry64 ? RegistryView.Registry64 : RegistryView.Registry32))
            using (RegistryKey key = root.OpenSubKey(PolicyKey + "\\" + keyName))
            {
                return key == null ? null : key.GetValue(valueName);
            }
        }
    }
}
