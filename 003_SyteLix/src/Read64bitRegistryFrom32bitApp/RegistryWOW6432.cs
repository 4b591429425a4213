using System;
using Microsoft.Win32;

namespace SyteLix.Read64bitRegistryFrom32bitApp {
    /// <summary>
    /// Reads a string value from the 64-bit or the 32-bit registry view, whatever the bitness of the process.
    /// </summary>
    public static class RegistryWOW6432 {
        public static string GetRegKey64(UIntPtr hive, string keyName, string valueName) {
            return GetRegKey(hive, RegistryView.Registry64, keyName, valueName);
        }

        public static string GetRegKey32(UIntPtr hive, string keyName, string valueName) {
            return GetRegKey(hive, RegistryView.Registry32, keyName, valueName);
        }

        /// <summary>
        /// Returns null when the key or the value is absent. RegHive's numbers are RegistryHive's.
        /// </summary>
        private static string GetRegKey(UIntPtr hive, RegistryView view, string keyName, string valueName) {
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey((RegistryHive)unchecked((int)hive.ToUInt32()), view)) {
                using (RegistryKey key = baseKey.OpenSubKey(keyName)) {
                    return key == null ? null : key.GetValue(valueName) as string;
                }
            }
        }
    }
}
