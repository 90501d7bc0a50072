/*
 * Loads the extension solutions assigned to this client and applies each one. It resolves a folder
 * on disk for each solution, registers repository folders and zip packages, writes client content
 * files, then compiles or loads client assemblies and hooks them into the application.
 * BeginLoadConfiguration fetches the list through a CSLA data-portal command and stores it in the
 * rozwiazania field, which AplikujRozwiazania then walks in list order. GetExtensionsFolder is
 * public and static, so the same folder can also be resolved from outside the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.Extensions;
using Csla;
using SELTENIX.ERP.Konfiguracje.BO;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Xml;
using Ionic.Zip;
using DynamicCompiler = SELTENIX.ERP.Konfiguracje.BO.Extensions.DynamicCompiler;
using System.IO.Compression;


namespace SELTENIX.ERP.Konfiguracje.Client.Services
{
    class ExtensionsService : IExtensionsService
    {
        #region IAsyncServiceInit implementation

        /// <summary>
        /// Becomes true once loading has finished or the user declined it at the prompt; it stays
        /// false when the data portal reports an error.
        /// </summary>
        private bool _Initiated = false;
        public bool Initiated {
            get { return this._Initiated; }
            private set { this._Initiated = value; }                
        }

        /// <summary>
        /// The fetch runs asynchronously. finished is called from its callback: with the error if
        /// the fetch failed, otherwise with empty args after the solutions were applied.
        /// </summary>
        public void BeginLoadConfiguration(AsyncHandler finished)
        {
            var cmd = new PobierzRozwiazaniaForClientSideCommand();
            DataPortal.BeginExecute<PobierzRozwiazaniaForClientSideCommand>(cmd, (obj, e) =>
            {
                if (e.Error != null)
                    finished(this, new AsyncArgs() { Error = e.Error });
                else 
                {
                    if (e.Object.rozwiazania.Count > 0)
                    {
                        // The prompt appears only when at least one solution came back and a
                        // debugger is attached or the session is a service. No is the default
                        // button, and answering No marks the service initiated without applying
                        // anything, leaving rozwiazania unset.
                        if (System.Diagnostics.Debugger.IsAttached || Ops.CurrentSession.IsService)
                        {
                            var result = System.Windows.Forms.MessageBox.Show("Run extensions?", "Question", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                            if (result == System.Windows.Forms.DialogResult.No)
                            {
                                Initiated = true;
                                finished(this, AsyncArgs.Empty);
                                return;
                            }
                        }                        
                    }

                    rozwiazania = e.Object.rozwiazania;

                    AplikujRozwiazania();

                    Initiated = true;

                    finished(this, AsyncArgs.Empty);
                }
            });
        }

        #endregion

        /// <summary>
        /// Holds the solutions fetched from the server; it is set in the load callback and read
        /// only by AplikujRozwiazania.
        /// </summary>
        extRozwiazanies rozwiazania = null;

        /// <summary>
        /// The first exception stops the loop, so any later solutions are not applied. The error is
        /// shown to the user instead of reaching the load callback, which still reports success.
        /// </summary>
        private void AplikujRozwiazania()
        {
            try
            {
                foreach (extRozwiazanie rozwiazanie in rozwiazania)
                {
                    AplikujRozwiazanie(rozwiazanie);
                }
            }
            catch (Exception ex)
            {
                Cops.Ui.MsgException(ex);
            }           
        }


        
        /// <summary>
        /// Exposing method for creating extensions folders from outside, so that extensions can 
        /// put their contents there, during their initiation, checking static properties in 
        /// loaded extension AssemblyExt instances.
        /// </summary>
        /// <param name="rozwiazanie">View root for version. Path will include version.</param>
        /// <returns></returns>
        public static string GetExtensionsFolder(extRozwiazanie rozwiazanie, string katalogDodatkowy)
        {                
            string indicatedPath;

            //najpierw sprawdzam czy rozwiązanie określiło IsLocal = true
            //takie rozwiązania nie będą rozpakowywane i zostaną odczytane z tak jak je określono parametrem RootPath
            if (rozwiazanie != null && rozwiazanie.KonfiguracjaClient != null)
            {
                // An IsLocal value of exactly "1" or "true" (compared case-sensitively) returns
                // the configured RootPath as is and creates nothing; a solution without client
                // configuration falls through to the shared tree.
                indicatedPath = extRozwiazanie.GetConfigValue(rozwiazanie.KonfiguracjaClient, "IsLocal");

                if (indicatedPath == "1" || indicatedPath == "true")
                    return extRozwiazanie.GetConfigValue(rozwiazanie.KonfiguracjaClient, "RootPath");
            }

            string appData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string seltenixAppData = Path.Combine(appData, "SELTENIX");
            // This is combined with appData, not seltenixAppData, so the tree is
            // CommonApplicationData\Extensions\<app code>\<app version>\...
            string extFolder = Path.Combine(appData, "Extensions");

            // Each level is created if missing, so every path returned below this point exists.
            if (!Directory.Exists(extFolder))
                Directory.CreateDirectory(extFolder);

            string utilityFolder = Path.Combine(extFolder, Ops.VersionInfo.ApplicationCode);

            if (!Directory.Exists(utilityFolder))
                Directory.CreateDirectory(utilityFolder);

            string baseFolder = Path.Combine(utilityFolder, Ops.VersionInfo.ApplicationVersion);

            if (!Directory.Exists(baseFolder))
                Directory.CreateDirectory(baseFolder);

            // With no solution, the caller's extra folder name is appended instead;
            // katalogDodatkowy must then be non-null, because Path.Combine rejects null.
            if (rozwiazanie == null)
            {
                indicatedPath = Path.Combine(baseFolder, katalogDodatkowy);

                if (!Directory.Exists(indicatedPath))
                    Directory.CreateDirectory(indicatedPath);

                return indicatedPath;
            }

            // For NazwaKodowa "abc" and Wersja "2" the result is <base>\abc\2; with no version it
            // is <base>\abc.
            string result = Path.Combine(baseFolder, rozwiazanie.NazwaKodowa);

            if (!Directory.Exists(result))
                Directory.CreateDirectory(result);

            if (!rozwiazanie.Wersja.IsNullOrEmpty())
            {
                string versionFld = Path.Combine(result, rozwiazanie.Wersja);

                if (!Directory.Exists(versionFld))
                    Directory.CreateDirectory(versionFld);

                return versionFld;
            }
            else
                return result;
        }


        /// <summary>
        /// Works in three passes over the active elements: repository registrations come first,
        /// then every client content file is written to disk, and only after that are client
        /// assemblies compiled or loaded.
        /// </summary>
        private void AplikujRozwiazanie(extRozwiazanie rozwiazanie)
        {
            string baseFolder = GetExtensionsFolder(rozwiazanie, null);                                 

            // Uses the same IsLocal rule as GetExtensionsFolder; a local solution's folder is
            // never cleared here.
            string indicatedPath = extRozwiazanie.GetConfigValue(rozwiazanie.KonfiguracjaClient, "IsLocal");
            bool isLocal = indicatedPath == "1" || indicatedPath == "true";

            // --- Czyszczę folder z poprzednich plików, żeby czysto zacząć.
            if (Debugger.IsAttached && !isLocal)
            {
                // Only top-level files are deleted, and failures are ignored. The passes below
                // write a file only when it is missing, so this forces fresh copies when
                // debugging, while normal runs reuse the files left by earlier starts.
                DirectoryInfo di = new DirectoryInfo(baseFolder);
                foreach (FileInfo localFile in di.GetFiles())
                {
                    try {  File.Delete(localFile.FullName); }
                    catch (Exception) {}                    
                }                
            }

            var eles = rozwiazanie.extElementRozwiazanias.ToList();

            // Inactive elements are dropped. A null Kolejnosc sorts as 0, and OrderBy is stable,
            // so elements that tie keep their original order.
            var ordElements = eles
                .Where(e => e.CzyAktywny == true)
                .OrderBy(x => x.Kolejnosc ?? 0).ToList();

            
            // --- Konfiguruję REPOSITORY KATALOGI
            foreach (extElementRozwiazania ele in ordElements)
            {
                // --- Utils katalogi repo dodaję do konfiguracji XML aplikacji
                if (ele.Typ == "repository.fld")
                {
                    // Folder repositories are handled whatever their Strona. The XML entry is
                    // added only when RootPath is configured and the dev settings exist, but the
                    // module name is added to BusinessModulesNames in every case, and only once.
                    string ident = ele.KodModulu;
                    var fld = extElementRozwiazania.GetConfigValue(ele.Konfiguracja, "RootPath");
                    if (fld != null)
                    {
                        if (Ops.DevSettings.Exists)
                        {
                            XmlElement elex = Ops.DevSettings.GetRoot();
                            var childNode = XmlHelper.CreateChildNodeWithName(elex, ident);
                            var repo = XmlHelper.CreateChildNodeWithName(childNode, "RepositoryPath");
                            XmlHelper.CreateAttribute(repo, "Value", fld, null);
                        }
                    }

                    if (!Ops.BusinessModulesNames.Contains(ident))
                        Ops.BusinessModulesNames.Add(ident);
                }

                // --- ZIP utils dodaję do listy zip objects aplikacji
                if (ele.Typ == "repository.zip")
                {
                    // The zip is written only if it is not already on disk. A later element with
                    // the same KodModulu replaces the earlier path mapping.
                    string filePath = CombineInFolder(baseFolder, ele.Nazwa);

                    if (!File.Exists(filePath))
                        File.WriteAllBytes(filePath, ele.ZawartoscBin);

                    Ops.RepositoryCustomPaths[ele.KodModulu] = filePath;
                    if (!Ops.BusinessModulesNames.Contains(ele.KodModulu))
                        Ops.BusinessModulesNames.Add(ele.KodModulu);
                }
            }

            // --- Zapisuję dodatki klienckie do plików na dysku.                
            foreach (extElementRozwiazania ele in ordElements)
            {
                // Only client-side ("c") elements are written; the binary and text cases differ
                // only in which content column they save.
                if (ele.Strona == "c")
                {
                    if (ele.Typ == "content.bin")
                    {
                        string filePath = CombineInFolder(baseFolder, ele.Nazwa);

                        if (!File.Exists(filePath))
                            File.WriteAllBytes(filePath, ele.ZawartoscBin);
                    }
                    if (ele.Typ == "content.txt")
                    {
                        string filePath = CombineInFolder(baseFolder, ele.Nazwa);

                        if (!File.Exists(filePath))
                            File.WriteAllText(filePath, ele.ZawartoscTekst);
                    }
                }
            }

            // --- Kompiluję dodatki klienckie i wynikowe assembly zagnieżdzam na liście asemblies
            foreach (extElementRozwiazania ele in ordElements)
            {
                if (ele.Strona == "c")
                {
                    if (ele.Typ == "source.cs")
                    {                        
                        // --- Jeżeli jest skompilowane, to wczytaj i nie kompiluj
                        CombineInFolder(baseFolder, ele.Nazwa + ".dll");
                        // The CombineInFolder call above serves only as a check that throws if the
                        // name escapes the folder; the DLL path itself comes from DynamicCompiler.
                        // An existing DLL is loaded rather than recompiled, so changed source is
                        // compiled only after that DLL is removed.
                        string assemblyPath = DynamicCompiler.ResolvePathForCompiledAssembly(ele.Nazwa + ".dll", baseFolder);

                        if (File.Exists(assemblyPath))
                        {
                            var asxx = Assembly.LoadFile(assemblyPath);
                            ClientSideAssemblyHooking.Zagniezdz(rozwiazanie, ele, asxx);
                        }
                        else
                        {
                            // --- Kompiluję na dysku w katalogu per rozwiązanie, per wersja, umieszczam do realćpath
                            Assembly assembly = SELTENIX.ERP.Konfiguracje.BO.Extensions.CsCompilation.Kompiluj(ele, baseFolder);
                            ClientSideAssemblyHooking.Zagniezdz(rozwiazanie, ele, assembly);
                        }
                    }
                    else if (ele.Typ == "assembly.bin")
                    {
                        // Bytes are written only when the file is missing and the content is
                        // non-empty, but the load runs either way. A missing file with no content
                        // therefore makes LoadFile throw, which ends AplikujRozwiazania's loop.
                        string filePath = CombineInFolder(baseFolder, ele.Nazwa);

                        if (!File.Exists(filePath) && ele.ZawartoscBin != null && ele.ZawartoscBin.Length > 0)
                            File.WriteAllBytes(filePath, ele.ZawartoscBin);

                        Assembly assemblyClientSide = Assembly.LoadFile(filePath);
                        ClientSideAssemblyHooking.Zagniezdz(rozwiazanie, ele, assemblyClientSide);
                    }                    
                }
            }
        }

        /// <summary>
        /// Combines a folder and a name and throws unless the normalised result lies inside the
        /// folder; an empty folder means the current directory. Appending the separator keeps
        /// ...\abc\20 from counting as inside ...\abc\2, and ..\x.dll under ...\abc\2 resolves to
        /// ...\abc\x.dll and is rejected. The comparison ignores case, and the combined path is
        /// returned unnormalised.
        /// </summary>
        private static string CombineInFolder(string folder, string name)
        {
            string combined = Path.Combine(folder, name);
            string root = Path.GetFullPath(folder.Length == 0 ? "." : folder);
            string prefix = root.EndsWith(Path.DirectorySeparatorChar.ToString()) ? root : root + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(combined);
            if (!full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("Element path is outside the extension folder: " + name);
            return combined;
        }

        /// <summary>
        /// This service waits for no other service to initialise first.
        /// </summary>
        public IEnumerable<Type> NeedServicesInitiated
        {
            get
            {
                yield break;
            }
        }
    }
}
