/*
 * Gives konKontrahent browsers data exchange commands: export of the focused contractors to an XML
 * or CSV file, import from a CSV or XML file, and opening the import log folder. The exports
 * collect contractor ids through IdsZaznaczonych and ask for confirmation only when exactly one id
 * is selected. They then pass the ids to EksportDanychController. The imports run
 * ImportDanychController against the scope. After an import of more than 300 records they reload
 * type statistics and may warn that the browser could run slowly, then refresh the scope if it has
 * a Refresh command. Each export and import command finishes its context from its asynchronous
 * callback.
 */
#region

using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

#endregion

namespace SELTENIX.ERP.Mag.Client.Commands
{
    internal class EksportZaznaczonychKontrahentowCommands : RegisteredCommandsProvider
    {
        /// <summary>
        /// Yes/No prompt whose {0} placeholder receives the Nazwa of the first focused object when
        /// exactly one contractor is exported.
        /// </summary>
        public static LocalizationPattern1 lkEksportujeszDaneKontrahentaCzyKontynuowac = new LocalizationPattern1("SELTENIX.ERP.Mag")
                                                                                         {
                                                                                             PurposeEnum = LocalizationPurposeEnum.PromptYesNo,
                                                                                             Pattern = "EksportujeszDaneKontrahentaCzyKontynuowac.{0}",
                                                                                             PL = "Eksportujesz dane kontrahenta {0}.\r\nCzy kontynuować?"
                                                                                         };

        /// <summary>
        /// Shown after an import of more than 300 records, but only when the scope's data set
        /// exists and is not a GridControlXpoServerDataSet.
        /// </summary>
        public static LocalizationKey lkDokonanoImportuDuzejLiczbyKontrahentow = new LocalizationKey("SELTENIX.ERP.Mag")
                                                                                 {
                                                                                     PurposeEnum = LocalizationPurposeEnum.PromptYesNo,
                                                                                     Key = "DokonanoImportuDuzejLiczbyKontrahentow.OknoPrzyObecnejKonfiguracjiMozePracowacMaloWydajnie.WowczasNalezyJeZamknacIOtworzycPonownie",
                                                                                     PL = "Dokonano importu dużej liczby kontrahentów. Okno przeglądania danych przy obecnej konfiguracji może pracować mało wydajnie. Wówczas należy je zamknąć i otworzyć ponownie"
                                                                                 };
        public static LocalizationKey lkBrakZaznaczonychKontrahentow = new LocalizationKey("SELTENIX.ERP.Mag")
                                                                                 {
                                                                                     PurposeEnum = LocalizationPurposeEnum.MessageError,
                                                                                     Key = "BrakZaznaczonychKontrahentow",
                                                                                     PL = "Brak zaznaczonych kontrahentów"
                                                                                 };

        /// <summary>
        /// Matches only a BrowserScope whose ScopedType is exactly konKontrahent.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope is BrowserScope && (scope as BrowserScope).ScopedType == typeof(konKontrahent);
        }

        /// <summary>
        /// Builds a new list on every read, taking IdKontrahenta from each object in focus in the
        /// order ObjectsInFocus.Objects yields them. No deduplication or filtering is done.
        /// </summary>
        private List<long> IdsZaznaczonych
        {
            get
            {
                List<long> ret = new List<long>();
                // Reads Scope.DataSet directly, so the scope needs a data set when an export
                // command runs.
                var objs = Scope.DataSet.ObjectsInFocus.Objects;
                foreach (var o in objs)
                {
                    PropertyAccessor ota = PropertyAccessorExtensions.GetPropertyValueAccessor(o);
                    // The unboxing cast needs IdKontrahenta to hold a boxed long. A null value
                    // throws NullReferenceException, and a boxed int or any other type throws
                    // InvalidCastException.
                    ret.Add((long)ota["IdKontrahenta"]);
                }
                return ret;
            }
        }

        [GinaCommand(RootKey = "WymianaDanych", IsDsChecked = true, IsDsCurrent = true)]
        public void cmdEksportZaznaczonychKontrahentowDoPlikuXML(CommandExecutionContext cec)
        {
            // The ids are read once, so the count check and the export use the same list.
            var a = IdsZaznaczonych;

            // The prompt appears only for exactly one id. With zero or several ids the export
            // starts without asking; for example, three focused contractors give a.Count of 3 and
            // skip the prompt.
            if (a.Count == 1)
            {
                // zapytaj czy jest ok, zrób eksport
                if (new MsgBox { MessageText = lkEksportujeszDaneKontrahentaCzyKontynuowac.Localize(Scope.DataSet.ObjectsInFocus.FirstObject.GetPropertyValue("Nazwa")), BoxType = MsgBoxType.MessageYesNo, Buttons = MsgBoxButtons.No }.Show() == MsgBoxResult.No)
                {
                    // Answering No marks the context as cancelled before finishing it, so no
                    // export controller is ever created.
                    cec.CancelIt = true;
                    cec.Finished();
                    return;
                }
            }

            var eksport = new EksportDanychController(typeof(konKontrahent)) { IdsZaznaczonych = a };
            // The context is finished only inside the callback, and it carries the error when the
            // export fails.
            eksport.BeginEksportujDoPliku("xml", (o, e) =>
                                                                   {
                                                                       if (e.Error != null)
                                                                       {
                                                                           cec.Finished(e.Error);
                                                                           return;
                                                                       }
                                                                       cec.Finished();
                                                                   }
                );
        }

        [GinaCommand(RootKey = "WymianaDanych", IsDsChecked = true, IsDsCurrent = true)]
        public void cmdEksportZaznaczonychKontrahentowDoPlikuCSV(CommandExecutionContext cec)
        {
            // Same flow as the XML export, with "csv" as the format passed to the controller.
            var a = IdsZaznaczonych;

            if (a.Count == 1)
            {
                // zapytaj czy jest ok, zrób eksport
                if (new MsgBox { MessageText = lkEksportujeszDaneKontrahentaCzyKontynuowac.Localize(Scope.DataSet.ObjectsInFocus.FirstObject.GetPropertyValue("Nazwa")), BoxType = MsgBoxType.MessageYesNo, Buttons = MsgBoxButtons.No }.Show() == MsgBoxResult.No)
                {
                    // Cancels and finishes the same way as the XML export when the user declines.
                    cec.CancelIt = true;
                    cec.Finished();
                    return;
                }

            }

            var eksport = new EksportDanychController(typeof(konKontrahent)) { IdsZaznaczonych = a };
            // Completion and error handling mirror the XML export callback.
            eksport.BeginEksportujDoPliku("csv", (o, e) =>
                                                                   {
                                                                       if (e.Error != null)
                                                                       {
                                                                           cec.Finished(e.Error);
                                                                           return;
                                                                       }
                                                                       cec.Finished();
                                                                   }
                );
        }

        [GinaCommand(RootKey = "WymianaDanych")]
        public void cmdImportKontrahentowZPlikuCSV(CommandExecutionContext cec)
        {
            // Imports into the current scope; the callback decides any follow-up work from the
            // result's Key.
            ImportDanychController imp = new ImportDanychController(typeof(konKontrahent));

            imp.BeginImportuj("csv", Scope, (o, e) =>
                                                              {
                                                                  // Errors end the context at once. Otherwise a
                                                                  // non-null Key with TotalRecords above 300 triggers
                                                                  // the statistics reload and the slow-browser note.
                                                                  // For example, 301 records trigger them, while
                                                                  // exactly 300 do not.
                                                                  if (e.Error != null)
                                                                  {
                                                                      cec.Finished(e.Error);
                                                                      return;
                                                                  }

                                                                  // przy dużej liczbie importu przekazujemy info o wyłączeniu zapamiętywania stanu dla brows

                                                                  if (e.Key != null && e.Key.TotalRecords > 300)
                                                                  {
                                                                      // wykonaj typestatsservice load asynchronicznie z oknem gdziekolwiek
                                                                      Cops.Core.GetService<ITypeStatsService>().BeginLoadStats((ooo, eee) =>
                                                                                                                               {
                                                                                                                                   // The statistics load is not awaited: its only
                                                                                                                                   // follow-up is showing an error through
                                                                                                                                   // Cops.Ui.MsgException, and cec finishes
                                                                                                                                   // independently of it.
                                                                                                                                   if (eee.Error != null)
                                                                                                                                       Cops.Ui.MsgException(eee.Error);
                                                                                                                               }
                                                                          );

                                                                      // jeżeli jesteśmy w browserze aktuatlnym to wyświetl info
                                                                      if ((Scope.DataSet != null) && !(Scope.DataSet is SELTENIX.Core.Client.Dx.DataSets.GridControlXpoServerDataSet))
                                                                      {
                                                                          // The note is skipped when the data set is missing
                                                                          // or is a GridControlXpoServerDataSet.
                                                                          lkDokonanoImportuDuzejLiczbyKontrahentow.ShowIt();
                                                                      }
                                                                  }

                                                                  // Refresh is executed only if the scope registers
                                                                  // that key, so scopes without it still reach
                                                                  // Finished.
                                                                  if (Scope.Commands.ContainsKey("Refresh"))
                                                                  {
                                                                      Scope.Commands["Refresh"].Execute();
                                                                  }

                                                                  // Finishes the context once Refresh.Execute has been
                                                                  // called, without waiting for the statistics load
                                                                  // started above.
                                                                  cec.Finished();
                                                              }
                );
        }

        [GinaCommand(RootKey = "WymianaDanych")]
        public void cmdImportKontrahentowZPlikuXML(CommandExecutionContext cec)
        {
            // Same flow as the CSV import, with "xml" as the format.
            ImportDanychController imp = new ImportDanychController(typeof(konKontrahent));

            imp.BeginImportuj("xml", Scope, (o, e) =>
                                                              {
                                                                  if (e.Error != null)
                                                                  {
                                                                      cec.Finished(e.Error);
                                                                      return;
                                                                  }

                                                                  // przy dużej liczbie importu przekazujemy info o wyłączeniu zapamiętywania stanu dla brows

                                                                  if (e.Key != null && e.Key.TotalRecords > 300)
                                                                  {
                                                                      // wykonaj typestatsservice load asynchronicznie z oknem gdziekolwiek
                                                                      Cops.Core.GetService<ITypeStatsService>().BeginLoadStats((ooo, eee) =>
                                                                                                                               {
                                                                                                                                   // As in the CSV import, a statistics load failure is
                                                                                                                                   // only shown to the user and does not affect cec.
                                                                                                                                   if (eee.Error != null)
                                                                                                                                       Cops.Ui.MsgException(eee.Error);
                                                                                                                               }
                                                                          );

                                                                      // jeżeli jesteśmy w browserze aktuatlnym to wyświetl info
                                                                      if ((Scope.DataSet != null) && !(Scope.DataSet is SELTENIX.Core.Client.Dx.DataSets.GridControlXpoServerDataSet))
                                                                      {
                                                                          lkDokonanoImportuDuzejLiczbyKontrahentow.ShowIt();
                                                                      }
                                                                  }

                                                                  // Guarded by the same ContainsKey check as the CSV
                                                                  // import before Refresh runs.
                                                                  if (Scope.Commands.ContainsKey("Refresh"))
                                                                      Scope.Commands["Refresh"].Execute();

                                                                  cec.Finished();
                                                              }
                );
        }

        [GinaCommand(RootKey = "WymianaDanych", IsService = true)]
        public void cmdOtworzFolderLogowImportuDanychZPliku(CommandExecutionContext cec)
        {
            // Passes the log folder path to Process.Start and finishes the context right away,
            // without waiting for whatever Process.Start launches. If Process.Start throws, the
            // exception propagates before cec.Finished runs.
            string pathfolder = LogImport.GetPathToLogFolder();

            System.Diagnostics.Process.Start(pathfolder);

            cec.Finished();
        }

        public ICheckProvider CheckProvider
        {
            // The as cast yields null when the data set does not implement ICheckProvider, and
            // also when the data set itself is null.
            get { return Scope.DataSet as ICheckProvider; }
        }

        public override void AfterCommandsRegistered()
        {
            base.AfterCommandsRegistered();
        }
    }
}
