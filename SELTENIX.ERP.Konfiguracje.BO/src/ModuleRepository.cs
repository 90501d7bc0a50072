/*
 * Locates each business module's "Repository" resource tree for the running application code and
 * version, and walks it to list files. GetRepositoriesEnumerable yields one ModuleRepository per
 * name in Ops.BusinessModulesNames. GetRepositoryFiles recurses depth-first through that module's
 * file structure, yielding a directory's files before descending into its subdirectories. Both are
 * iterator methods, so nothing is fetched until the sequence is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Zip;
using SELTENIX.ERP.Konfiguracje.BO;
using System.IO;

namespace SELTENIX.ERP.Konfiguracje.BO
{
    public class ModuleRepository
    {
        public IFileStructure Repository;
        public string ModuleName;
    }
    public class RepositoryHelper
    {
        public static ModuleRepository MakeRepositoryFileStructure(string moduleName)
        {
            var fs = new ModuleRepository();
            fs.ModuleName = moduleName;
                fs.Repository = Ops.Resources.GetResources(moduleName, "Repository", Ops.VersionInfo.ApplicationCode, Ops.VersionInfo.ApplicationVersion);
            return fs;
            
        }

        public static ModuleRepository GetModuleRepository( string moduleName)
        {
            ModuleRepository rep = null;

            rep = RepositoryHelper.MakeRepositoryFileStructure(moduleName);
            return rep;
        }

        public static IEnumerable<ModuleRepository> GetRepositoriesEnumerable()
        {
                foreach (var moduleName in Ops.BusinessModulesNames)
                {
                   ModuleRepository r = GetModuleRepository(moduleName);
                    yield return r;
                }
        }
        /// <summary>
        /// Writes two uppercase hex digits per byte, e.g. byte 10 becomes "0A", and closes the
        /// stream when done, so the caller cannot reuse it.
        /// </summary>
        static string ReadHex(Stream stream)
        {
            StringBuilder hex = new StringBuilder((int)stream.Length * 2);

            for (; ; )
            {
                int i = stream.ReadByte();
                if (i == -1) break;
                var b = (byte)i;
                hex.Append(b.ToString("X2"));
            }

            stream.Close();
            stream.Dispose();
            return hex.ToString();
        }

        static string Read(Stream stream)
        {
            // Closing the reader also closes the underlying stream passed in.
            StreamReader sr = new StreamReader(stream);
            var text = sr.ReadToEnd();
            sr.Close();
            return text;
        }

        public static IEnumerable<IFileStructureFileItem> GetRepositoryFiles(ModuleRepository mrep, string repPath)
        {
            foreach (IFileStructureFileItem item in mrep.Repository.GetFiles(repPath))
                    yield return item;
            foreach (var item in mrep.Repository.GetDirectories(repPath))
            {
                // Skips a directory when the first ".svn" in its path sits at the very end. For
                // example, "Repository/.svn" has length 15 and ".svn" at index 11.
                if (item.RepositoryPath.IndexOf(".svn") == item.RepositoryPath.Length - 4) continue;
                foreach (var fileItem in GetRepositoryFiles(mrep, item.RepositoryPath))
                    yield return fileItem;
            }
        }

        
        static int GetRepositoryCount(ModuleRepository mrep, string repPath)
        {
            return GetRepositoryFiles(mrep, repPath).Count();
        }
    }
}
