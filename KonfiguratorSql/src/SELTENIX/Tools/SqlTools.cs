/*
 * Gathers SQL Server facts for setup: local instance names from both registry views, an installer
 * symbol chosen from the OS version, Windows Installer and .NET presence, and whether a named
 * instance exists. DetectLocalInstances merges the per-view lists from GetHKLMKeyInstanceNames,
 * and GetLocalServerNames and IsInstanceInstalled build on it. BeginTestConnection checks that a
 * server can be reached on a pool thread and reports back through Sync.SyncNow.
 * MakeConnectionString turns a ConnectionStringData into a connection string and fills defaults
 * for missing or non-positive values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

namespace SELTENIX.Tools
{
    public class SqlTools
    {
        /// <summary>
        /// Częsć instencji sql
        /// </summary>
        private static string[] sqlKeyPrevixes = new string[] { "MSSQL.", "MSSQL10.", "MSSQL10_50.", "MSSQL11.", "MSSQL12.", "MSSQL12.50" , "MSSQL13." };


        /// <summary>
        /// Zwraca lokalne serwery SQL
        /// </summary>
        /// <returns>
        /// tempolate: .\sqlExpress
        /// </returns>
        public static IEnumerable<string> GetLocalServerNames()
        {
            // Maps the default instance MSSQLSERVER (exact case) to "." and any other name to
            // ".\name", so SQLEXPRESS becomes .\SQLEXPRESS.
            var instances = DetectLocalInstances();
            foreach(var inst in instances)
                if (inst == "MSSQLSERVER")
                    yield return ".";
                else
                    yield return ".\\" + inst;
        }

        /// <summary>
        /// Reads subkeys of the SQL Server key in the given registry view. Each subkey that matches
        /// a prefix counts once because of the break, and its default value is kept when not null.
        /// A missing key gives an empty list.
        /// </summary>
        public static List<string> GetHKLMKeyInstanceNames(RegSAM in32or64key)
        {
            string path = @"SOFTWARE\Microsoft\Microsoft SQL Server";

            List<string> ret = new List<string>();
            var keys = RegistryWOW6432.GetSubKeyNames(RegHive.HKEY_LOCAL_MACHINE, path, in32or64key);

            if (keys != null)
                foreach (string sk in keys)
                {
                    bool b = false;

                    foreach (string prefix in sqlKeyPrevixes)
                        if (sk.StartsWith(prefix))
                        {
                            b = true;
                            break;
                        }

                    if (b)
                    {
                        var name = RegistryWOW6432.GetRegKey(RegHive.HKEY_LOCAL_MACHINE, path + "\\" + sk, "", in32or64key);
                            
                        if (name != null)
                          ret.Add(name);
                    }
                }

            return ret;
            
        }
       
        /// <summary>
        /// Zwraca nazwy lokalnych instancji SQL z 64- i 32-bitowej gałęzi rejestru.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<string> DetectLocalInstances()
        {
            // Takes the 64-bit view names first, then adds 32-bit view names not yet present, and
            // drops null and empty ones. The check is case-sensitive, so SQLEXPRESS found in both
            // views appears once, but sqlexpress and SQLEXPRESS both stay.
            List<string> ret = new List<string>();

            foreach (var name in GetHKLMKeyInstanceNames(RegSAM.WOW64_64Key))
            { 
                if (name != null && name != "" &&  !ret.Contains(name))
                    ret.Add(name);
            }

            foreach (var name in GetHKLMKeyInstanceNames(RegSAM.WOW64_32Key))
            {
                if (name != null && name != "" && !ret.Contains(name))
                    ret.Add(name);
            }

            return ret;
        }



        /// <summary>
        ///  Zwraca nazwę instalatora sqlserver
        /// </summary>
        /// <returns></returns>
        public static string GetSuitableSqlSymbol()
        {
            var Major = Environment.OSVersion.Version.Major;
            var Minor = Environment.OSVersion.Version.Minor;
            var servicePack = Environment.OSVersion.ServicePack;

            // spacheVersion is nonzero only when ServicePack parses as a whole integer; any other
            // text leaves it 0.
            int spacheVersion = 0;
            if (servicePack != null)
            {
                Int32.TryParse(servicePack, out spacheVersion);
            }

            // Checks run in order and the first match wins. OS major 5 with minor below 2, or a
            // Windows Installer older than 4.5, gives Sql2005Exp.
            if ((Major == 5 && Minor < 2))
                return "Sql2005Exp";

            var windowsInstallerVersion = SystemTools.GetWindowsInstallerVersion();
            
            if (windowsInstallerVersion < new Version(4, 5))
            {
                return "Sql2005Exp";
            }

            if (SystemTools.IsDotNet40Installed())
            {
                // True for any version except 6.0 with spacheVersion below 2. For example, 6.1 on
                // x64 with .NET 4 returns Sql2012ExpX64, while 6.0 with spacheVersion 0 falls
                // through to the .NET 2.0 check.
                if (Major != 6 || Minor != 0 || spacheVersion >= 2)
                    if (Major >= 6)
                    {
                        return SystemTools.Isx64() ? "Sql2012ExpX64" : "Sql2012ExpX86";
                    }
            }

            // Version 6.0 with spacheVersion 2 or more reaches here only when .NET 4 is absent,
            // and it needs .NET 3.5 to get a 2008 symbol.
            if (Major == 6 && Minor == 0 && spacheVersion >= 2)
            {
                if (SystemTools.IsDotNet35Installed())
                {
                    return SystemTools.Isx64() ? "Sql2008ExpX64" : "Sql2008ExpX86";
                }

                return "Sql2005Exp";
            }


            // Remaining versions pick a 2008 symbol when .NET 2.0 is present and otherwise fall
            // back to Sql2005Exp.
            if (SystemTools.IsDotNet20Installed())
            {
                return SystemTools.Isx64() ? "Sql2008ExpX64" : "Sql2008ExpX86";
            }

            return "Sql2005Exp";
        }   


        /// <summary>
        /// Chooses by bitness only, without any of the version checks above.
        /// </summary>
        public static string GetSuitableSqlSymbol2()
        {
            return SystemTools.Isx64() ? "Sql2005ExpX64" : "Sql2005ExpX86"; 
        }

        public static string DefaultInstanceName = "SELTENIX"; 

        /// <summary>
        /// Ustala czy zoastała uruchomiona maszyna wskazana instancja SQL.
        /// </summary>
        /// <returns></returns>
        public static bool IsInstanceInstalled(string instanceName)
        {
            // Compares upper-cased names, so the match ignores case; a null instanceName throws
            // here.
            instanceName = instanceName.ToUpper();

            var instances = DetectLocalInstances();
            if (instances != null)
                foreach (var instance in instances)
                {
                    if (instance.ToUpper() == instanceName)
                        return true;
                }

            return false;
        } 
        
        /// <summary>
        /// Tests (asynchronously) whether the server can be reached.
        /// </summary>
        /// <param name="serverName">Server name to test</param>
        /// <param name="finished">Called on the UI thread with the test result; Error is null if successful</param>
        internal static void BeginTestConnection(string serverName, AsyncHandler finished)
        {

            // Uses a fixed SQL login rather than the caller's credentials. Reaching the server
            // therefore often ends in a login or database error, which the event ID switch below
            // treats as success.
            string sqlUserConnectionPattern = "Data Source={0};User ID={1};Password={2};Initial Catalog=felek;Pooling=true;Max Pool Size=100";
           

            // Created on the calling thread and used only on the pool thread queued below.
            SqlConnection conn = new SqlConnection();

            Sync.ExecUnsafe = delegate () 
            {
                Exception err = null;

                conn.ConnectionString = string.Format(sqlUserConnectionPattern, serverName, "zonk", "bonk");

                // Makes up to three attempts. A failure whose message contains the login-process
                // text is retried after one second while i is 1 or 2; a third such failure, or any
                // other error, ends the loop.
                for (int i = 1; ; i++)
                {
                    try
                    {
                        conn.InfoMessage += (o, ime) => { };
                        conn.Open();

                    }
                    catch (Exception e)
                    {
                        if (e.Message.Contains("but then an error occurred during the login process") && i < 3)
                        {
                            Thread.Sleep(1000);
                            conn.Close();
                            continue;
                        }

                        // Copies the exception's Data entries into string pairs so the event ID
                        // can be looked up by key.
                        Dictionary<string, string> theError = new Dictionary<string, string>();
                        if (e.Data != null)
                            foreach (var key in e.Data)
                                theError[((System.Collections.DictionaryEntry)(key)).Key.ToString()] = ((System.Collections.DictionaryEntry)(key)).Value.ToString();

                        err = e;

                        if (theError.TryGetValue("HelpLink.EvtID", out string EvtID))
                            switch (EvtID)
                            {
                                // Logowanie(nt):  nazwasqlmachinaya\username
                                // Logowanie(nt):  nazwasqlmachinaya\NETWORK SERVICE
                                // Logowanie(SQL): zonk
                                case "18452":   // nazwa zdarzenia:  Error: 18452, Severity: 14, State: 1.
                                case "18456":   // nazwa zdarzenia:  Error: 18456, Severity: 14, State: 6.    // Błąd logowania dla użytkownika '%.*ls'.
                                case "4064":    // nazwa zdarzenia:  Error: 4064, Severity: 14, State: 1.
                                case "4060":    // nazwa zdarzenia:  Error: 4060, Severity: 14, State: 1.
                                    err = null; // Jest ok. W tym przypadku wystarczy sprawdzić czy connection działa
                                    break;
                            }
                    }

                    // Reached after a successful Open or a final failure, so every pass that does
                    // not retry stops here.
                    break;
                }
                conn.Close();
                // Runs finished synchronously on the UI thread. Success is true when Open worked
                // or when the error carried one of the listed event IDs.
                Sync.SyncNow = delegate() 
                        {
                            finished(null, new AsyncArgs() { Error = err, Success = err == null, });
                        };
            };
        }



        /// <summary>
        /// Example: a SQL login to .\SQLEXPRESS as user sa, with no database, timeout 0 and pooling
        /// off, gives "Data Source=.\SQLEXPRESS;Integrated Security=False;User ID=sa;Password
        /// =...;Connect Timeout=20". Values are quoted where needed, so a ';' or '=' in one stays
        /// inside it.
        /// </summary>
        public static string MakeConnectionString(ConnectionStringData connectionData)
        {
            var connectionResult = new SqlConnectionStringBuilder();
            // A null server becomes an empty Data Source.
            connectionResult.DataSource = connectionData.serverName ?? "";

            // SQL authentication writes the user and password, with null ones as empty; integrated
            // security writes neither.
            if (!connectionData.integratedUser)
            {
                connectionResult.IntegratedSecurity = false;
                connectionResult.UserID = connectionData.userName ?? "";
                connectionResult.Password = connectionData.pwdName ?? "";
            }
            else
            {
                connectionResult.IntegratedSecurity = true;
            }

            // Only a null databaseName omits Initial Catalog; an empty string is still assigned.
            if (connectionData.databaseName != null)
                connectionResult.InitialCatalog = connectionData.databaseName;

            // Zero or negative values give 20 seconds.
            if (connectionData.connectionTimeout > 0)
                connectionResult.ConnectTimeout = connectionData.connectionTimeout;
            else // default timeout
                connectionResult.ConnectTimeout = 20;

            // When usePooling is false, neither Pooling nor Max Pool Size is written, so the
            // builder's own defaults apply. When it is true, a non-positive maxPoolSize gives 100.
            if (connectionData.usePooling)
            {
                connectionResult.Pooling = true;
                if (connectionData.maxPoolSize > 0)
                    connectionResult.MaxPoolSize = connectionData.maxPoolSize;
                else
                    connectionResult.MaxPoolSize = 100;
            }

            if (connectionData.appName != null)
                connectionResult.ApplicationName = connectionData.appName;

            // Only ever set to true; false leaves the builder's default.
            if (connectionData.asynchronousProcessing)
                connectionResult.AsynchronousProcessing = true;

            return connectionResult.ConnectionString;
        }

        /// <summary>
        /// Plain input for MakeConnectionString. Clone copies all ten fields into a new object, and
        /// since the fields are strings, bools and ints, the copy shares no mutable state.
        /// </summary>
        public class ConnectionStringData 
        { 
            public string serverName;
            public string databaseName;
            public string userName;
            public string pwdName;
            public bool integratedUser;
            public bool usePooling;
            public int maxPoolSize;
            public string appName;
            public int connectionTimeout;
            public bool asynchronousProcessing;

            public ConnectionStringData Clone()
            {
                return new ConnectionStringData(){ serverName = serverName, databaseName = databaseName, userName = userName, pwdName = pwdName, integratedUser = integratedUser, usePooling = usePooling, maxPoolSize = maxPoolSize, appName = appName, connectionTimeout = connectionTimeout, asynchronousProcessing = asynchronousProcessing};
            }
        }

    }
}
