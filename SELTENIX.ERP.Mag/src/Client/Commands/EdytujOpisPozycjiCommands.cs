using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Mag.WinForms;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    /// <summary>
    /// Edits the description (Opis) of the current line of a document editor whose presenter gives
    /// its current line (IOpisPozycjiDokumentuProvider: trade, warehouse and order editors).
    /// </summary>
    class EdytujOpisPozycjiCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            var viewScope = scope as ViewScope;
            return viewScope != null && viewScope.Presenter is IOpisPozycjiDokumentuProvider;
        }

        /// <summary>
        /// Opens the line's description in a window; Ok puts the typed text into the line, Cancel
        /// leaves it as it was. With no current line the command just ends.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdEdytujOpisPozycji(CommandExecutionContext cec)
        {
            var pozycja = ((IOpisPozycjiDokumentuProvider)Scope.AsViewScope().Presenter).GetCurrentPozycja();
            if (pozycja == null)
            {
                cec.Finished();
                return;
            }

            var opis = new OpisPozycji { Opis = pozycja.Opis };
            var okno = new DynamicViewScope(Scope)
            {
                DistinctName = "EdytujOpisPozycji",
                UiTarget = ModalTarget.Main
            };
            okno.AddBoundItem("Opis", opis);
            okno.ResultCommands.AddRange("Ok", "Cancel");
            okno.AddCommandHandler(ExecutionStage.Completing, "Ok", delegate { pozycja.Opis = opis.Opis; });
            okno.BeginRun(cec.FinishedAsyncHandler);
        }

        /// <summary>The description as the window edits it, put into the line only on Ok.</summary>
        public class OpisPozycji
        {
            [Bind]
            public string Opis { get; set; }
        }
    }
}
