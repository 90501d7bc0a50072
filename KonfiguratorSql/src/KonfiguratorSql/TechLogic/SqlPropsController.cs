/*
 * Enumerates SQL Server instance entries in the local machine registry, first under the plain
 * Microsoft SQL Server key and then under its Wow6432Node copy. Results are produced lazily, so
 * the registry is read only as the caller enumerates. The open parent key stays open between
 * yields until enumeration finishes or is disposed.
 */
using System;
using System.Collections.Generic;

using Microsoft.Win32;

namespace KonfiguratorSql.TechLogic
{
    public class SqlPropsController
    {
        /// <summary>
        /// A subkey matches when its name starts with any entry. A name starting with "MSSQL12.50"
        /// also starts with "MSSQL12.", so it is yielded twice.
        /// </summary>
        private static string[] sqlKeyPrevixes = new string[] { "MSSQL.", "MSSQL10.", "MSSQL10_50.", "MSSQL11.", "MSSQL12.", "MSSQL12.50", "MSSQL13." };

        public static IEnumerable<SqlPropsItem> DetectLocalInstances()
        {
            string path = @"SOFTWARE\Microsoft\Microsoft SQL Server";
            using (RegistryKey results = Registry.LocalMachine.OpenSubKey(path, false))
            {
                if (results != null)
                    foreach (string sk in results.GetSubKeyNames())
                    {
                        foreach (string prefix in sqlKeyPrevixes)
                            if (sk.StartsWith(prefix))
                            {
                                using (RegistryKey key = results.OpenSubKey(sk))
                                {
                                    // The empty name reads the key's default value, and subkeys
                                    // without one are skipped.
                                    object oName = key.GetValue("");
                                    if (oName != null)
                                        yield return new SqlPropsItem() { RegistryKey = path + "\\" + sk, Name = oName.ToString() };
                                }
                            }
                    }
            }


            // No duplicate check spans the two paths, so an entry present under both is yielded
            // once per path.
            path = @"SOFTWARE\Wow6432Node\Microsoft\Microsoft SQL Server";
            using (RegistryKey results = Registry.LocalMachine.OpenSubKey(path, false))
            {
                if (results != null)
                    foreach (string sk in results.GetSubKeyNames())
                    {
                        foreach (string prefix in sqlKeyPrevixes)
                            if (sk.StartsWith(prefix))
                            {
                                using (RegistryKey key = results.OpenSubKey(sk))
                                {
                                    object oName = key.GetValue("");
                                    if (oName != null)
                                        yield return new SqlPropsItem() { RegistryKey = path + "\\" + sk, Name = oName.ToString() };
                                }
                            }
                    }
            }
        }


       
    }
}
