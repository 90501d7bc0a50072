using System;
using System.Collections.Generic;
using System.IO;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;

namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
    /// <summary>
    /// Base of the library's "add/update element" commands: they fit the library elements browser
    /// (bibElement), open a new element in its editor (insert scope) and add files read from disk.
    /// </summary>
    internal abstract class BrowserCommandBase : RegisteredCommandsProvider
    {
        /// <summary>The browser of library elements.</summary>
        protected bool BaseFitsScope(Scope scope)
        {
            return scope as BrowserScope != null && ((IBusinessScope)scope).ScopedType == typeof(bibElement);
        }

        /// <summary>Opens the new element in the editor of its type; the list is refreshed after the editor is saved and closed.</summary>
        protected void RunInsertScope<T>(T item, CommandExecutionContext cec)
        {
            RunInsertScope<T>(item, "", cec);
        }

        /// <summary>As above, with the editor registered under <paramref name="distinctName"/> (e.g. "Link", "Zdjecie").</summary>
        protected void RunInsertScope<T>(T item, string distinctName, CommandExecutionContext cec)
        {
            var insertScope = new InsertScope(Scope);
            insertScope.ScopedType = typeof(T);
            insertScope.ObjectToEdit = item;
            if (!string.IsNullOrEmpty(distinctName))
                insertScope.DistinctName = distinctName;
            insertScope.AddCommandHandler(ExecutionStage.PostCommit, "Close", delegate { RefreshParentScope(insertScope); });
            insertScope.BeginRun(cec.FinishedAsyncHandler);
        }

        public void RefreshParentScope(Scope scope)
        {
            if (scope != null && scope.ParentScope != null && scope.ParentScope.Commands.ContainsKey("Refresh"))
                scope.ParentScope.Commands["Refresh"].Execute();
        }

        /// <summary>A file from disk as a new library file element.</summary>
        protected static bibPlik NewPlik(string path)
        {
            var info = new FileInfo(path);
            var item = bibPlik.New();
            item.TypElementu = TypElementuEnum.PlikBinarny;
            item.Nazwa = Path.GetFileNameWithoutExtension(path);
            item.DataUtworzenia = DateTime.Now;
            item.Plik = File.ReadAllBytes(path);
            item.SciezkaDoPliku = path;
            item.NazwaPliku = info.Name;
            item.RozmiarPliku = item.Plik.Length;
            item.DataUtworzeniaPliku = info.CreationTime;
            item.DataOstatniejModyfikacji = info.LastWriteTime;
            return item;
        }

        /// <summary>One file: opened in the editor before it is saved.</summary>
        protected void AddSingleFile(CommandExecutionContext cec, string path)
        {
            RunInsertScope<bibPlik>(NewPlik(path), cec);
        }

        /// <summary>
        /// Several files: saved at once, together in a group named after their folder; the list is
        /// refreshed when the last one is saved (the first error ends the command).
        /// </summary>
        protected void AddMultiFiles(CommandExecutionContext cec, string[] paths)
        {
            var items = new List<bibPlik>();
            foreach (var path in paths)
            {
                var item = NewPlik(path);
                item.IsMultiAdd = true;
                item.NazwaGrupy = Path.GetFileName(Path.GetDirectoryName(path));
                items.Add(item);
            }
            SaveNext(cec, items, 0);
        }

        private void SaveNext(CommandExecutionContext cec, List<bibPlik> items, int index)
        {
            if (index == items.Count)
            {
                if (Scope.Commands.ContainsKey("Refresh")) Scope.Commands["Refresh"].Execute();
                cec.Finished();
                return;
            }
            items[index].BeginSave(delegate(object o, Csla.DataPortalResult<bibPlik> e)
            {
                if (e.Error != null) cec.Finished(e.Error);
                else SaveNext(cec, items, index + 1);
            });
        }
    }
}
