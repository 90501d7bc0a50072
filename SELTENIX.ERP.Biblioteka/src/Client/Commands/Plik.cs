/*
 * Adds library files taken either from paths dropped onto the view or from an open-file dialog,
 * then passes one path or several to separate add routines. Dropped paths arrive in the scope's
 * element dictionary under a single key, which is read and then removed, so the dialog opens only
 * when no drop is pending. The command is not offered offline.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.Biblioteka.BO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
    class Plik : BrowserCommandBase
    {
        #region BrowserCommandBase Members

        /// <summary>
        /// Offline the command never fits; otherwise it fits wherever the base rule fits, and in
        /// the main scope as well.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            if (VersionInfo.IsOffline) return false;

            return BaseFitsScope(scope) || scope.IsMainScope;
        }

        #endregion

        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:KOMFORT,PREMIUM,ULTIMA")]
        [GinaCommand(
            RootKey = "CRUD", 
            CategoryKey = "DodajElementBibliotekiCat",
            MakesProcessing = true)]
        [PermissionsBusiness(
            ActionEnum = PermissionBusinessActionEnum.New)]
        public void cmdBibliotekaDodajPlik(CommandExecutionContext cec)
        {
            // Null means no drop was pending, while an empty array means a drop in which no path
            // still exists; only null falls back to the dialog.
            var result = PrepareFilesFromDragDrop();
            if (result == null)
            {
                OpenFileDialog openFileDialog1 = DialogOps.CreateOpenFileDialog();
                openFileDialog1.Filter = "Wszystkie pliki (*.*)|*.*";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.Multiselect = true;

                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    // Leaving the dialog without OK marks the command cancelled and finishes the
                    // context before returning.
                    cec.CancelIt = true;
                    cec.Finished();
                    return;
                }
                result = openFileDialog1.FileNames;
            }

            // For example, dropping one file and a folder holding three files yields four paths
            // and goes to AddMultiFiles, while a lone file goes to AddSingleFile.
            if (result.Length == 0)
            {
                cec.CancelIt = true;
                cec.Finished();
            }
            else if (result.Length > 1)
                AddMultiFiles(cec, result);
            else
                AddSingleFile(cec, result[0]);
        }

        string dragDropKey = "FilesFromDragDrop";

        private string[] PrepareFilesFromDragDrop()
        {
            List<string> result = new List<string>();
            if (!Scope.Elements.ContainsKey(dragDropKey)) return null;

            var files = Scope.Elements[dragDropKey] as string[];
            // Folders are expanded into their files through the helper, and paths that are neither
            // an existing file nor an existing folder are skipped without notice.
            foreach (var file in files)
            {
                if (System.IO.File.Exists(file))
                {
                    result.Add(file);
                }
                else if (System.IO.Directory.Exists(file))
                {
                    result.AddRange(FileOperationsHelper.GetAllFilesFromFolder(file));
                }
            }
            // Removing the key makes a drop one-shot, so the next run of the command opens the
            // dialog instead of reusing the same paths.
            Scope.Elements.Remove(dragDropKey);
            return result.ToArray();
        }
    }
}
