/*
 * Turns the modules' file repositories into SQL script packages that an installer runs after every
 * module database is installed. Hook subscribes to the installer's all-databases event, whose
 * handler first queues a purge of user layouts and then compares repository files with the shared
 * rows of konfRepozytorium to queue update, insert and delete scripts. Configuration-key default
 * values are read from each repository's ConfigurationKeys XML files and emitted as
 * stored-procedure calls. Most scripts produce file content lazily, as uppercase hex, only when
 * the script text is requested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces.Database;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Zip;
using System.IO;
using System.Xml;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace SELTENIX.ERP.Konfiguracje.BO
{
    public class DatabaseInstallHandler : IDatabaseInstallHandler
    {
        ExtendedDictionary<string, ModuleRepository> OpenRepositories = new ExtendedDictionary<string, ModuleRepository>();

        /// <summary>
        /// Query template filled by Make with the module version; TestArgsValues holds one sample
        /// argument for it.
        /// </summary>
        public static TestableFormattedQueryString checkKonfExists = new TestableFormattedQueryString()
        {
            Format = "select * from [sysModul] where Nazwa='SELTENIX.ERP.Konfiguracje' and wersja ='{0}'",
            TestArgsValues = new List<object[]>{new object[]{"1.0.2"}}
        };

        /// <summary>
        /// In LIKE, % matches any run of characters and _ any single character, so the underscores
        /// in the pattern are wildcards too. Rows with idUzytkownika of zero or less, such as the
        /// shared -1 rows, are left alone.
        /// </summary>
        private static string deleteLayoutsStr = @"
delete konfRepozytorium 
where PelnaSciezka like 'Layouts\%_Layout.memorystream_xml'
and idUzytkownika>0";

        /// <summary>
        /// Win32 MessageBox import from User32.dll, taking a window handle, text, caption and style
        /// flags.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "MessageBox")]
        public static extern int MessageBox(int h, string m, string c, int type);

      

        /// <summary>
        /// Registers the only work this handler does; without this call no scripts are added.
        /// </summary>
        public void Hook(IDatabaseInstaller installer)
        {
            installer.AllDatabasesInstalled += new AllDatabasesInstalledHandler(installer_AllDatabasesInstalled);
        }

        bool CheckKonfiguracjeExists(SqlConnection connection)
        {
            string moduleName = Ops.GetModuleName(typeof(DatabaseInstallHandler));
            BusinessModule nazwaModulu = Ops.BusinessModules[moduleName];
            string str = checkKonfExists.Make(nazwaModulu.Version.ToString());
            using (SqlCommand comm = new SqlCommand(str, connection))
            using (SqlDataReader result = comm.ExecuteReader())
            {
                if (!result.HasRows)
                {
                    result.Close();
                    return false;
                }
                result.Read();
                Version dbVersion = new Version(result["Wersja"].ToString());
                return dbVersion >= new Version(1,0,1,37);
            }
        }

        /// <summary>
        /// Yields two packages per repository, file content upserts and then key default values;
        /// both script lists are lazy sequences read only when enumerated.
        /// </summary>
        IEnumerable<ScriptsPackage> MakeModulePackages(ModuleRepository rep)
        {
            yield return new ScriptsPackage()
            {
                ModuleName = rep.ModuleName,
                Scripts = GetRepositoryInstallStrings(rep,"")
            };
            yield return new ScriptsPackage()
            {
                ModuleName = rep.ModuleName,
                Scripts = GetDefaultValuesScripts(rep)
            };
        }
        
        void installer_ModuleDatabaseInstalled(object o, ModuleDatabaseInstallArgs args)
        {
        }

        /// <summary>
        /// The layout purge is added before the repository packages, so it comes first in
        /// AdditionalScripts.
        /// </summary>
        void installer_AllDatabasesInstalled(object o, AllDatabasesInstalledArgs args)
        {
            AddScriptsForDeleteLayouts(args);
            AddRepositoryScripts(args);
        }

        /// <summary>
        /// Reconciles shared repository rows (IdUzytkownika = -1) with the files shipped in every
        /// module repository. Rows with no matching file go to a delete list, rows older than their
        /// file go to an update list, and files with no row at all are left in dict to be inserted.
        /// </summary>
        private void AddRepositoryScripts(AllDatabasesInstalledArgs args)
        {
            string sql = "select idElementu, NazwaModulu, PelnaSciezka, DataModyfikacji from konfRepozytorium where IdUzytkownika = -1";
            SqlConnection conn = args.Connection;
            // The installer may hand over a closed connection; the reader needs it open.
            if (conn.State != System.Data.ConnectionState.Open) conn.Open();
            SqlCommand comm = new SqlCommand(sql, conn);
            // The reader stays open while the repositories are enumerated below and is only read
            // afterwards.
            var reader = comm.ExecuteReader();
            ExtendedDictionary<string, Rel> dict = new ExtendedDictionary<string, Rel>();

            
            foreach (ModuleRepository moduleRepository in RepositoryHelper.GetRepositoriesEnumerable())
            {
                // The list is materialized so Count and the first element's Status can be used.
                var ScriptInfos = GetDefaultValuesScripts(moduleRepository).ToList();
                if (ScriptInfos.Count > 0) 
                {
                    ScriptInfos[0].Status = "Konfigurowanie repozytorium";
                    args.AdditionalScripts.Add(new ScriptsPackage()
                    {
                        ModuleName = "SELTENIX.ERP.Konfiguracje",
                        Scripts = ScriptInfos,
                        ScriptsCount = ScriptInfos.Count,
                        ScriptsPackageName = "DefaultValues Repozytorium"
                    });
                }
                // Copies to locals so each lambda reads its own repository and file path.
                ModuleRepository lrepo = moduleRepository;
                foreach (IFileStructureFileItem locFile in RepositoryHelper.GetRepositoryFiles(moduleRepository, ""))
                {
                    string sciezka = locFile.RepositoryPath;
                    // The key joins path and module with '#', so the same path in two modules
                    // gives two entries; database rows are matched with the same key form.
                    dict.Add(locFile.RepositoryPath + "#" + moduleRepository.ModuleName, new Rel()
                    {
                        NazwaModulu = moduleRepository.ModuleName,
                        PelnaSciezka = locFile.RepositoryPath,
                        DataModyfikacji = locFile.ModifiedTime,
                        GetElementHexFunc = (el) =>
                        {
                            // Layout, icon and image files and the Demo entry are stored with
                            // empty content, giving the literal 0x; only other files are read.
                            if (el.PelnaSciezka.StartsWith("Layouts") || el.PelnaSciezka.StartsWith("Icons") || el.PelnaSciezka.StartsWith("Images") || el.PelnaSciezka == "Demo")
                                return "";
                            return ReadHex(lrepo.Repository.GetFileReadStream(sciezka));
                        }
                    });
                }
            }

            ExtendedDictionary<string, Rel> dictBefore = new ExtendedDictionary<string,Rel>();
            List<Rel> delList = new List<Rel>();
            List<Rel> updList = new List<Rel>();
            
            while (reader.Read())
            {
                string pelnaSciezka = (string)reader["PelnaSciezka"];
                string nazwaModulu = (string)reader["NazwaModulu"];
                int id = (int)reader["IdElementu"];
                object dmObj = reader["DataModyfikacji"];
                DateTime dm;
                if (dmObj == DBNull.Value)
                {
                    // A missing date is treated as 2011-01-01, so any file modified later than
                    // that gets an update.
                    dm = new DateTime(2011, 1, 1);
                }
                else dm = (DateTime)dmObj;
                string key1 = pelnaSciezka + "#" + nazwaModulu;
                Rel dRel = dict.GetOrDefault(key1);
                if (dRel == null)
                {
                    delList.Add(new Rel()
                    {
                        PelnaSciezka = pelnaSciezka,
                        NazwaModulu = nazwaModulu,
                        IdElementu = id
                    });
                }
                else
                {
                    // One second of tolerance: a file time of 12:00:05 against a stored 12:00:04
                    // gives 12:00:04 > 12:00:04, false, so no update; only a gap over one second
                    // counts as newer.
                    if (dRel.DataModyfikacji.AddSeconds(-1) > dm)
                    {
                        // The row id is kept so the update targets this exact row.
                        dRel.IdElementu = id;
                        updList.Add(dRel);
                        // Matched entries leave dict on both branches, so whatever remains after
                        // the loop has no row and needs an insert.
                        dict.Remove(key1);
                    }
                    else dict.Remove(key1);
                }
            }

            reader.Close();
            if (updList.Count > 0)
            {
                List<ScriptInfo> updSqlList = new List<ScriptInfo>();
                foreach (Rel rel in updList)
                {
                    // GetElementHex runs here, reading each changed file while the package is
                    // built.
                    updSqlList.Add(new ScriptInfo()
                    {
                        Script = "update konfRepozytorium set Element = 0x" + rel.GetElementHex() + ", DataModyfikacji = '" + rel.DataModyfikacji.ToString("yyyyMMdd HH:mm:ss") + "' where IdElementu = " + rel.IdElementu.ToString(),
                        FileName = "SELTENIX.ERP.Konfiguracje"
                    });
                }
                args.AdditionalScripts.Add(new ScriptsPackage()
                {
                    ModuleName = "SELTENIX.ERP.Konfiguracje",
                    Scripts = updSqlList,
                    ScriptsCount = updSqlList.Count,
                    ScriptsPackageName = "Update Repozytorium"
                });
            }
            if (dict.Count > 0)
            {
                List<ScriptInfo> insSqlList = new List<ScriptInfo>();
                foreach (KeyValuePair<string, Rel> el in dict)
                {
                    insSqlList.Add(new ScriptInfo()
                    {
                        FileName = "SELTENIX.ERP.Konfiguracje",
                        ScriptFunc = () =>
                        {
                            return "insert into konfRepozytorium (NazwaModulu, PelnaSciezka, Element, IdUzytkownika, NazwaMaszyny, DataModyfikacji) values ('" + el.Value.NazwaModulu.Replace("'", "''") + "','" + el.Value.PelnaSciezka.Replace("'", "''") + "',0x" + el.Value.GetElementHex() + ", -1, null, '" + el.Value.DataModyfikacji.ToString("yyyyMMdd HH:mm:ss") + "')";
                        }
                    });
                }
                args.AdditionalScripts.Add(new ScriptsPackage()
                {
                    ModuleName = "SELTENIX.ERP.Konfiguracje",
                    Scripts = insSqlList,
                    ScriptsCount = insSqlList.Count,
                    ScriptsPackageName = "Insert Repozytorium"
                });
            }
            if (delList.Count > 0)
            {
                // All deletions are appended into a single script text, so the package always
                // holds one ScriptInfo.
                StringBuilder deleteScript = new StringBuilder();

                foreach (Rel item in delList)
                {
                    deleteScript.Append("delete konfRepozytorium where NazwaModulu = '" + item.NazwaModulu.Replace("'", "''") + "' and PelnaSciezka = '" + item.PelnaSciezka.Replace("'", "''") + "'");
                }
                args.AdditionalScripts.Add(
                    new ScriptsPackage()
                    {
                        ModuleName = "SELTENIX.ERP.Konfiguracje",
                        Scripts = new List<ScriptInfo>()
                        {
                            new ScriptInfo()
                            {
                                Script = deleteScript.ToString(),
                                FileName = "SELTENIX.ERP.Konfiguracje"
                            }
                        },
                        ScriptsCount = 1,
                        ScriptsPackageName = "MergeRemovedRepositoryItems"
                    });
            }
        }

        /// <summary>
        /// Dodaje skrypt usuwający zapisane layouty użytkowników (idUzytkownika > 0).
        /// </summary>
        private void AddScriptsForDeleteLayouts(AllDatabasesInstalledArgs args)
        {
            args.AdditionalScripts.Add(new ScriptsPackage()
            {
                ModuleName = "SELTENIX.ERP.Konfiguracje",
                ScriptsPackageName = "DeleteUserLayouts",
                Scripts = new List<ScriptInfo>()
                {
                    new ScriptInfo()
                    {
                        Script = deleteLayoutsStr,
                        FileName = "SELTENIX.ERP.Konfiguracje"
                    }
                },
                ScriptsCount =  1
            });
        }

        /// <summary>
        /// Reads the stream byte by byte and writes two uppercase hex digits per byte, e.g. bytes
        /// 0x0A, 0xFF give "0AFF". The capacity uses stream.Length, so the stream must report its
        /// length; the stream is closed before returning.
        /// </summary>
        private string ReadHex(Stream stream)
        {
            StringBuilder res = new StringBuilder((int)stream.Length * 2);
            while (true)
            {
                int x = stream.ReadByte();
                if (x == -1)
                {
                    break;
                }
                res.Append(((byte)x).ToString("X2"));
            }
            stream.Close();
            stream.Dispose();
            return res.ToString();
        }

        /// <summary>
        /// Reads the whole stream as text; closing the reader also closes the stream.
        /// </summary>
        private string Read(Stream stream)
        {
            StreamReader r = new StreamReader(stream);
            string s = r.ReadToEnd();
            r.Close();
            return s;
        }

        /// <summary>
        /// One lazily generated upsert script per repository file, named after the module; the file
        /// is read only when ScriptFunc is called.
        /// </summary>
        IEnumerable<ScriptInfo> GetRepositoryInstallStrings(ModuleRepository mrep,string repPath)
        {
            foreach (IFileStructureFileItem locFile in RepositoryHelper.GetRepositoryFiles(mrep, ""))
            {
                yield return new ScriptInfo()
                {
                    FileName = mrep.ModuleName,
                    ScriptFunc = () =>
                    {
                         string element = ReadHex(mrep.Repository.GetFileReadStream(locFile.RepositoryPath));
                        return MakeRepositoryDefinition(locFile.RepositoryPath, mrep.ModuleName, locFile.ModifiedTime, element);
                    }
                };
            }
        }

        /// <summary>
        /// Gathers key default-value scripts from every repository into one materialized package,
        /// so ScriptsCount matches the list.
        /// </summary>
        public ScriptsPackage MakeKeyConfigurationScriptsPackage()
        {
            ScriptsPackage package = new ScriptsPackage();
            package.ModuleName = "AllModules";
            var list = GetKeyDefaultValuesScriptsEnum().ToList();
            package.ScriptsCount = list.Count();
            package.ScriptsPackageName = "Install Configuration Key Default Values Repository";
            package.Scripts = list;
            return package;
        }

        private IEnumerable<ScriptInfo> GetKeyDefaultValuesScriptsEnum()
        {
            foreach (ModuleRepository rep in RepositoryHelper.GetRepositoriesEnumerable())
            {
                foreach (ScriptInfo scriptInfo in GetDefaultValuesScripts(rep))
                {
                    yield return scriptInfo;
                }
            }
        }

        /// <summary>
        /// For each file under ConfigurationKeys, loads it as XML with no resolver, so external
        /// references are not fetched, and yields one script per ConfigurationKey element. A
        /// missing DefaultValue becomes SQL null; otherwise quotes are doubled inside an N''
        /// literal, so O'Brien becomes N'O''Brien'.
        /// </summary>
        IEnumerable<ScriptInfo> GetDefaultValuesScripts(ModuleRepository rep)
        {
            foreach (IFileStructureFileItem locFile in rep.Repository.GetFiles("ConfigurationKeys"))
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                Stream dataStream = rep.Repository.GetFileReadStream(locFile.RepositoryPath);
                doc.Load(dataStream);
                // The stream is closed before the yields, so it is not held open while the caller
                // consumes scripts.
                dataStream.Close();
                dataStream.Dispose();
                foreach (XmlNode node in doc.GetElementsByTagName("ConfigurationKey"))
                {
                    string key = XmlHelper.GetAttributeValue(node,"Key",true);
                    string defValue = XmlHelper.GetAttributeValue(node, "DefaultValue", false);
                    string defValueStr;
                    if (defValue == null)
                        defValueStr = "null";
                    else
                        defValueStr = "N'" + defValue.Replace("'", "''") + "'";
                    yield return new ScriptInfo()
                    {
                        FileName = rep.ModuleName,
                        Script = MakeKeyDefinition(key, defValueStr, locFile.ModifiedTime)
                    };
                }
            }
        }

        /// <summary>
        /// Placeholders: key name, modification date, then an already quoted default value or null.
        /// </summary>
        static string InsertUpdateKeyTemplate = @"exec [konfInsertOrUpdateDomyslnaWartoscKonfiguracji] '{0}', '{1}', {2}";
        /// <summary>
        /// Placeholders: module name, repository path, date and the hex content after 0x; the last
        /// argument is always -1.
        /// </summary>
        static string InsertUpdateRepositoryTemplate = @"exec konfInsertOrUpdateRepository '{0}', '{1}', '{2}', 0x{3}, -1";

        /// <summary>
        /// Dates use yyyyMMdd HH:mm:ss; content is blanked for the same path prefixes as in
        /// AddRepositoryScripts, so both paths store those files alike.
        /// </summary>
        private string MakeRepositoryDefinition(string pelnaSciezka, string nazwaModulu, DateTime dateTime, string zawartosc)
        {
            if (pelnaSciezka.StartsWith("Layouts") || pelnaSciezka.StartsWith("Icons") || pelnaSciezka.StartsWith("Images") || pelnaSciezka == "Demo") zawartosc = "";
            return string.Format(InsertUpdateRepositoryTemplate, new object[]{nazwaModulu.Replace("'", "''"), pelnaSciezka.Replace("'", "''"), dateTime.ToString("yyyyMMdd HH:mm:ss"), zawartosc});
        }

        private string MakeKeyDefinition(string keyName, string defValue, DateTime dateTime)
        {
            // A null key name is formatted as an empty string inside the quotes.
            return string.Format(InsertUpdateKeyTemplate, keyName == null ? null : keyName.Replace("'", "''"), dateTime.ToString("yyyyMMdd HH:mm:ss"), defValue);
        }

        /// <summary>
        /// One repository entry being reconciled; IdElementu is set only for entries matched to an
        /// existing row, and content comes from GetElementHexFunc when asked.
        /// </summary>
        class Rel
        {
            public int IdElementu;
            public string PelnaSciezka;
            public string NazwaModulu;
            public DateTime DataModyfikacji;
            public Func<Rel, string> GetElementHexFunc;
            public string GetElementHex()
            {
                return GetElementHexFunc(this);
            }
            
        }
    }
}
