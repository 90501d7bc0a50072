using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;

namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
    /// <summary>
    /// File work of the library commands: saving a stored file to disk, opening it (or a link) in
    /// the program the system associates with it, the files of a dropped folder and the name of an
    /// error report.
    /// </summary>
    internal static class FileOperationsHelper
    {
        /// <summary>Asks where to save the stored file and writes it there.</summary>
        public static void DownloadPlik(long idElementu, CommandExecutionContext cec)
        {
            bibPlik.BeginGet(idElementu, delegate(object o, DataPortalResult<bibPlik> e)
            {
                if (e.Error != null) { cec.Finished(e.Error); return; }
                var sfd = DialogOps.CreateSaveFileDialog();
                sfd.FileName = e.Object.NazwaPliku;
                sfd.Filter = "Wszystkie pliki (*.*)|*.*";
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    cec.CancelIt = true;
                    cec.Finished();
                    return;
                }
                File.WriteAllBytes(sfd.FileName, e.Object.Plik);
                cec.Finished();
            });
        }

        /// <summary>A photo is stored as a file: saved the same way.</summary>
        public static void DownloadZdjecie(long idElementu, CommandExecutionContext cec)
        {
            DownloadPlik(idElementu, cec);
        }

        /// <summary>Writes the stored file to the temporary folder and opens it in its program.</summary>
        public static void OtworzPlik(long idElementu, CommandExecutionContext cec)
        {
            bibPlik.BeginGet(idElementu, delegate(object o, DataPortalResult<bibPlik> e)
            {
                if (e.Error != null) { cec.Finished(e.Error); return; }
                try
                {
                    var path = Path.Combine(Path.GetTempPath(), e.Object.NazwaPliku);
                    File.WriteAllBytes(path, e.Object.Plik);
                    System.Diagnostics.Process.Start(path);
                }
                catch (Exception ex)
                {
                    cec.Finished(ex);
                    return;
                }
                cec.Finished();
            });
        }

        /// <summary>Opens the address a link element holds (its Notatka).</summary>
        public static void OpenLink(long idElementu, CommandExecutionContext cec)
        {
            bibNotatka.BeginGet(idElementu, delegate(object o, DataPortalResult<bibNotatka> e)
            {
                if (e.Error != null) { cec.Finished(e.Error); return; }
                try
                {
                    System.Diagnostics.Process.Start(e.Object.Notatka);
                }
                catch (Exception ex)
                {
                    cec.Finished(ex);
                    return;
                }
                cec.Finished();
            });
        }

        /// <summary>Every file of the folder and its subfolders.</summary>
        public static IEnumerable<string> GetAllFilesFromFolder(string folder)
        {
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
        }

        /// <summary>A new report file in the temporary folder, e.g. DeleteMultiFiles_20240305_090702.txt.</summary>
        public static string GenerateErrorReportName(string nazwa)
        {
            return Path.Combine(Path.GetTempPath(), string.Format("{0}_{1:yyyyMMdd_HHmmss}.txt", nazwa, DateTime.Now));
        }
    }
}
