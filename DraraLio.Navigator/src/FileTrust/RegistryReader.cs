/*
 * Reads a string value from a subkey of HKEY_CLASSES_ROOT.
 */
using System;
using Microsoft.Win32;

namespace FileTrust
{
    public class RegistryReader
    {
        [NonSerialized]
        internal string Source;

        private static string ReadClassesRootValue(string keyPath, string valueName)
        {
            RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(keyPath);
            if (registryKey == null)
            {
                return string.Empty;
            }
            // A missing or non-string value gives null through the as cast, unlike the empty
            // string returned for a missing key.
            return registryKey.GetValue(valueName) as string;
        }
    }
}
