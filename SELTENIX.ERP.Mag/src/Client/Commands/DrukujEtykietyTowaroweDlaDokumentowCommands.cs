/*
 * Adds two label commands to browser lists of trade documents or warehouse documents. Both collect
 * the IdDokumentu values of the focused rows and pass them, with the list's scoped type, to a
 * GenerateZplForTowary operation that runs asynchronously. In its callback the first command sends
 * the resulting ZPL text to the printer controller, and the second saves it to a text file the
 * user picks. Errors and completion are reported through the command execution context's Finished.
 */
namespace SELTENIX.ERP.Mag.Client.Commands
{
    using System;
    using System.Collections.Generic;
    using SELTENIX.Core.Client.Business.Scopes;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Client.Business.Interfaces;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Mag.BO;
    using SysDialog = System.Windows.Forms.SaveFileDialog;
    using SELTENIX.ERP.Mag.BO.Custom;
    using Csla;

    class DrukujEtykietyTowaroweDlaDokumentowCommands : RegisteredCommandsProvider
    {
        #region Overrides of RegisteredCommandsProvider

        /// <summary>
        /// The cast to IBusinessScope is reached only after the BrowserScope test passes, because
        /// &amp;&amp; short-circuits. Only exact scoped types match, not subclasses.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope is BrowserScope && (((IBusinessScope)scope).ScopedType == typeof(hanDokumentHandlowy)
                 || ((IBusinessScope)scope).ScopedType == typeof(magDokumentMagazynowy));
        }

        #endregion

        /// <summary>
        /// Builds a new list on every read, in the order of the focused objects' accessors. Each
        /// accessor must hold IdDokumentu as a boxed Int64, or the unboxing cast throws. With
        /// nothing in focus the list is empty.
        /// </summary>
        private List<Int64> IdDokumentow
        {
            get
            {
                List<Int64> ids = new List<long>();

                foreach (PropertyAccessor pacc in Scope.DataSet.ObjectsInFocus.PropertyAccessors)
                {
                    ids.Add((Int64)pacc["IdDokumentu"]);
                }

                return ids;
            }
        }

        /// <summary>
        /// Message shown while the UI is frozen during label generation.
        /// </summary>
        public static LocalizationKey lkTrwaGenerowanieMetek = new LocalizationKey("SELTENIX.ERP.Mag")
                                             {
                                                 PurposeEnum = LocalizationPurposeEnum.UI,
                                                 Key = "TrwaGenerowanieMetek",
                                                 PL = "Trwa generowanie metek"
                                             };

        [GinaCommand(RootKey = "EtykietyTowarowe", IsDsChecked = true, IsDsCurrent = true)]
        public void cmdDrukujEtykietyTowarowe(CommandExecutionContext cec)
        {
            // The UI stays frozen until the callback below unfreezes it, which happens before the
            // error check, so both success and failure release it.
            Sync.Synchronize(() => Cops.Ui.Freeze(lkTrwaGenerowanieMetek));

            Type scopedType = (Scope as IBusinessScope).ScopedType;
            // The ids are read once, here, so the selection at the moment the command starts is
            // what gets printed.
            GenerateZplForTowary gztt = new GenerateZplForTowary() { Ids = this.IdDokumentow, ScopedType = scopedType};

            gztt.BeginExecute((o, e) =>
                              {
                                  Sync.Synchronize(() => Cops.Ui.UnFreeze());

                                  // On error nothing is printed and the error goes to Finished.
                                  if (e.Error != null) { cec.Finished(e.Error); }
                                  else
                                  {
                                      // Finished is called only after the print call returns.
                                      ZplPrinterController.PrintFromString(e.Object.OutputZPL);

                                      cec.Finished();
                                  }
                              });
        }

        /// <summary>
        /// Service variant: it generates the same ZPL without freezing the UI and asks where to
        /// save the result instead of printing it.
        /// </summary>
        [GinaCommand(IsDsChecked = true, IsDsCurrent = true, IsService=true)]
        public void cmdDrukujEtykietyTowaroweGenerujZpl(CommandExecutionContext cec)
        {
            Type scopedType = (Scope as IBusinessScope).ScopedType;
            GenerateZplForTowary gztt = new GenerateZplForTowary() { Ids = this.IdDokumentow, ScopedType = scopedType };

            gztt.BeginExecute((o, e) =>
            {
                if (e.Error != null) { cec.Finished(e.Error); }
                else
                {
                    SysDialog dialog = DialogOps.CreateSaveFileDialog();
                    dialog.RestoreDirectory = true;
                    dialog.Filter = "Plik tekstowy|*.txt";
                    dialog.Title = "Zapis plik ZPL";

                    // Cancelling the dialog finishes the command without writing, and the
                    // generated ZPL is discarded.
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        cec.Finished();
                        return;
                    }
                    // WriteAllText creates the chosen file or overwrites it.
                    System.IO.File.WriteAllText(dialog.FileName, e.Object.OutputZPL);
                    cec.Finished();
                }
            });
        }
    }
}
