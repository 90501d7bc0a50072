using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;

using Microsoft.Win32;

using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security.Permissions;

///<summary>
///Static class that provides useful functions to find out system details.
///</summary>
namespace SELTENIX.Tools
{
    /// <summary>
    /// Static helpers that read OS, architecture and .NET Framework details from the Win32 API,
    /// environment variables and the registry.
    /// </summary>
    public static class SystemTools
    {

        ///<summary>
        ///Registry node for .NET 2.0.
        ///</summary>
        private static string DOTNET20REGISTRYPATH = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v2.0.50727";
        ///<summary>
        ///Registry node for .NET 3.5.
        ///</summary>
        private static string DOTNET35REGISTRYPATH = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v3.5";
        /// <summary>
        /// Checks the Client profile subkey, so a machine with only the Full profile of 4.0 is
        /// reported as not having it.
        /// </summary>
        private static string DOTNET40REGISTRYPATH = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Client";



        ///<summary>
        ///Contains version infromation about the operating system.
        ///</summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct OSVERSIONINFOEX
        {
            /// <summary>
            /// Must be set to the marshalled struct size before calling GetVersionEx, otherwise the
            /// call fails and every field stays zero.
            /// </summary>
            public uint dwOSVersionInfoSize;
            public uint dwMajorVersion;
            public uint dwMinorVersion;
            public uint dwBuildNumber;
            public uint dwPlatformId;
            /// <summary>
            /// Fixed 128-character inline buffer; the field order and sizes must match the native
            /// layout exactly or later fields are read at wrong offsets.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szCSDVersion;
            public ushort wServicePackMajor;
            public ushort wServicePackMinor;
            /// <summary>
            /// One byte narrower than a native mask would push every later field out of place, so
            /// this type and ProductType must keep their sizes.
            /// </summary>
            public SuiteMask wSuiteMask;
            public ProductType wProductType;
            /// <summary>
            /// Trailing reserved byte keeps the struct size equal to the native one, which
            /// GetVersionEx checks.
            /// </summary>
            public byte wReserved;

        }
        ///<summary>
        ///OS product identifier.
        ///</summary>
        private enum ProductType : byte
        {
            ///<summary>
            ///Domain controller.
            ///</summary>
            VER_NT_DOMAIN_CONTROLLER = 2,
            ///<summary>
            ///Server.
            ///</summary>
            VER_NT_SERVER = 3,
            ///<summary>
            ///Client (workstation).
            ///</summary>
            VER_NT_WORKSTATION = 1
        }
        /// <summary>
        /// Bit flags may be combined; test with a bitwise AND, not equality.
        /// </summary>
        [Flags]
        private enum SuiteMask : ushort
        {
            VER_SUITE_BACKOFFICE = 0x00000004, // Microsoft BackOffice components are installed
            VER_SUITE_BLADE = 0x00000400, // Windows XP Embedded
            VER_SUITE_COMPUTE_SERVER = 0x00004000, // Windows Server 2003, Compute Cluster Edition
            VER_SUITE_DATACENTER = 0x00000080, // Windows Server 2003, Datacenter Edition (64 Bit) Windows XP x64 Professional Edition and Windows Server 2003, Datacenter Edition
            VER_SUITE_ENTERPRISE = 0x00000002, // Windows Server 2003, Enterprise Edition (64 Bit) and Windows XP x64 Professional Edition
            VER_SUITE_EMBEDDEDNT = 0x00000040, // Windows XP Embedded
            VER_SUITE_PERSONAL = 0x00000200, // Windows XP Home Edition and Windows Xp Professional Edition
            VER_SUITE_SINGLEUSERTS = 0x00000100, // Windows 2000 Advanced Server
            VER_SUITE_SMALLBUSINESS = 0x00000001, // Microsoft Small Business Server was once installed on the system, but may have been upgraded to another version of Windows. Refer to the Remarks section for more information about this bit flag.
            VER_SUITE_SMALLBUSINESS_RESTRICTED = 0x00000020, // Microsoft Small Business Server is installed with the restrictive client license in force. For more information, see the Remarks section.
            VER_SUITE_STORAGE_SERVER = 0x00002000, // Windows Server 2003, Storage Server
            VER_SUITE_TERMINAL = 0x00000010, // Windows Server 2003, Terminal Server
            VER_SUITE_WH_SERVER = 0x00008000 // Windows Home Server
        }
        ///<summary>
        ///Retrieves version information about the operating system. 
        ///Alternate form of http://msdn.microsoft.com/en-us/library/ms724433.aspx
        ///</summary>
        [DllImport("kernel32", SetLastError = true)]
        private static extern bool GetVersionEx(ref OSVERSIONINFOEX osvi);

        /// <summary>
        /// Follows the InnerException chain to its end; returns ex itself when there is no inner
        /// exception. Throws on a null argument.
        /// </summary>
        public static Exception FindMostInnerException(Exception ex)
        {
            if (ex.InnerException != null)
            {
                return FindMostInnerException(ex.InnerException);
            }
            else
            {
                return ex;
            }
        }

        /// <summary>
        /// True for a 64-bit process (pointer size 8) or a 32-bit process under WOW64, where
        /// PROCESSOR_ARCHITEW6432 is set only for such processes.
        /// </summary>
        public static bool Isx64()
        {
            return (IntPtr.Size == 8 || !String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"))) ? true : false;
        }

        public static string GetProgramFilesPath()
        {
            // Under WOW64 a 32-bit process gets the x86 folder here, not the 64-bit one.
            return Environment.GetEnvironmentVariable("ProgramFiles");
        }

        public static string GetProgramFilesx86Path()
        {
            // On a 32-bit OS there is no ProgramFiles(x86) variable, so the plain folder is
            // returned instead.
            return Isx64() ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles");
        }

        /// <summary>
        /// Check if .NET Framework 2.0 is installed.
        /// </summary>
        /// <returns>Boolean stating if .Net Framework 2.0 is installed or not.</returns>
        public static bool IsDotNet20Installed()
        {
            // Kept outside the try so the catch can close it if GetValue throws.
            RegistryKey regKey = null;

            try
            {
                regKey = Registry.LocalMachine.OpenSubKey(DOTNET20REGISTRYPATH);

                if (regKey != null)
                {
                    string regVersion = (string)regKey.GetValue("Version");
                    regKey.Close();

                    // The key alone is not enough; a Version value must exist to count as
                    // installed.
                    if (regVersion != null)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                if (regKey != null)
                {
                    regKey.Close();
                }
                // Any registry error, including access denied, is reported as not installed.
                return false;
            }

            return false;
        }

        /// <summary>
        /// Check if .NET Framework 3.5 is installed.
        /// </summary>
        /// <returns>Boolean stating if .NET Framework 3.5 is installed or not.</returns>
        public static bool IsDotNet35Installed()
        {
            RegistryKey regKey = null;

            try
            {
                regKey = Registry.LocalMachine.OpenSubKey(DOTNET35REGISTRYPATH);

                if (regKey != null)
                {
                    string regVersion = (string)regKey.GetValue("Version");
                    regKey.Close();

                    if (regVersion != null)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                if (regKey != null)
                {
                    regKey.Close();
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Check if computer is a server.
        /// </summary>
        /// <returns>Boolean stating if computer is a server or not.</returns>
        public static bool IsSystemServer()
        {
            OSVERSIONINFOEX OSInfo = new OSVERSIONINFOEX();
            OSInfo.dwOSVersionInfoSize = (uint)Marshal.SizeOf(OSInfo);
            // The return value is ignored; on failure wProductType stays 0 and the method returns
            // false.
            GetVersionEx(ref OSInfo);

            // Domain controllers count as servers; only workstation (1) and unknown values return
            // false.
            if (OSInfo.wProductType == SystemTools.ProductType.VER_NT_SERVER || OSInfo.wProductType == SystemTools.ProductType.VER_NT_DOMAIN_CONTROLLER)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Get Windows installer version.
        /// </summary>
        /// <returns>Version object containing Windows installer version.</returns>
        public static Version GetWindowsInstallerVersion()
        {
            FileVersionInfo fileVersionInfo;

            string msiDllPath = Path.Combine(Environment.SystemDirectory, "msi.dll");

            // Try to get Windows installer version.
            try
            {
                // Only a missing file is caught; other I/O or security errors propagate to the
                // caller.
                fileVersionInfo = FileVersionInfo.GetVersionInfo(msiDllPath);
            }
            catch (FileNotFoundException)
            {
                // Win95 machine probably no Windows installer is present.
                return new Version(0, 0, 0, 0);
            }

            // Built from the numeric parts; a DLL without a version resource yields 0.0.0.0.
            return new Version(fileVersionInfo.FileMajorPart, fileVersionInfo.FileMinorPart, fileVersionInfo.FileBuildPart, fileVersionInfo.FilePrivatePart);
        }


        /// <summary>
        /// Same pattern as the 2.0 and 3.5 checks, reading the 4.0 Client key.
        /// </summary>
        public static bool IsDotNet40Installed()
        {
            RegistryKey regKey = null;

            try
            {
                regKey = Registry.LocalMachine.OpenSubKey(DOTNET40REGISTRYPATH);

                if (regKey != null)
                {
                    string regVersion = (string)regKey.GetValue("Version");
                    regKey.Close();

                    if (regVersion != null)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                if (regKey != null)
                {
                    regKey.Close();
                }
                return false;
            }

            return false;
        }
    }
}
