using System;

using Microsoft.Win32;

///<summary>
///Static class to get access to RegistryHive to use in API calls.
///</summary>
namespace SELTENIX.Tools
{
    /// <summary>
    /// Predefined registry root handles for native registry API calls that take an HKEY.
    /// </summary>
    public static class RegHive
    {
        public static UIntPtr HKEY_LOCAL_MACHINE = new UIntPtr(0x80000002u);
        public static UIntPtr HKEY_CURRENT_USER = new UIntPtr(0x80000001u);
    }
}
