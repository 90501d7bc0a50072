// 32/64-bit registry view access of SELTENIX.Tools (missing from the parts; written from its callers).
using System;
using Microsoft.Win32;

namespace SELTENIX.Tools
{
    /// <summary>
    /// Prawa dostępu do klucza rejestru; WOW64_* wybierają widok 64- lub 32-bitowy.
    /// </summary>
    [Flags]
    public enum RegSAM
    {
        QueryValue = 0x0001,
        EnumerateSubKeys = 0x0008,
        Read = 0x00020019,
        WOW64_64Key = 0x0100,
        WOW64_32Key = 0x0200,
    }

    /// <summary>
    /// Odczyt rejestru we wskazanym widoku (64- lub 32-bitowym) niezależnie od bitowości procesu.
    /// </summary>
    public static class RegistryWOW6432
    {
        /// <summary>Nazwy podkluczy; null, gdy klucza nie ma.</summary>
        public static string[] GetSubKeyNames(UIntPtr hive, string path, RegSAM view)
        {
            using (RegistryKey key = Open(hive, path, view))
                return key == null ? null : key.GetSubKeyNames();
        }

        /// <summary>Wartość tekstowa klucza ("" = wartość domyślna); null, gdy klucza lub wartości nie ma.</summary>
        public static string GetRegKey(UIntPtr hive, string path, string valueName, RegSAM view)
        {
            using (RegistryKey key = Open(hive, path, view))
            {
                object value = key == null ? null : key.GetValue(valueName);
                return value == null ? null : value.ToString();
            }
        }

        private static RegistryKey Open(UIntPtr hive, string path, RegSAM view)
        {
            RegistryHive h = hive == RegHive.HKEY_CURRENT_USER ? RegistryHive.CurrentUser : RegistryHive.LocalMachine;
            RegistryView v = (view & RegSAM.WOW64_32Key) != 0 ? RegistryView.Registry32 : RegistryView.Registry64;
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(h, v))
                return baseKey.OpenSubKey(path, false);
        }
    }
}
