using System;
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
            using (RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registry64 ? RegistryView.Registry64 : RegistryView.Registry32))
            using (RegistryKey key = root.OpenSubKey(PolicyKey + "\\" + keyName))
            {
                object value = key == null ? null : key.GetValue(valueName);
                return value == null ? SettingsRegistryValue.NotSet : (SettingsRegistryValue)Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Reads a text policy of the machine from the policy key's subkey; null when it is not set.
        /// </summary>
        public static string GetString(bool registry64, string keyName, string valueName)
        {
            using (RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registry64 ? RegistryView.Registry64 : RegistryView.Registry32))
            using (RegistryKey key = root.OpenSubKey(PolicyKey + "\\" + keyName))
            {
                return key == null ? null : key.GetValue(valueName) as string;
            }
        }
    }
}
