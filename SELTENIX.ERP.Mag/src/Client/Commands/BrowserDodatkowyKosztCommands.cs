using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Mag.Client.Commands {
    /// <summary>
    /// Commands for grids of hanDodatkowyKoszt. The edit command takes IdDokumentu from the current
    /// row and loads ListaKosztow for that document. It then edits the list in an UpdateScope and
    /// refreshes the grid when the editor closes. If loading fails, the command finishes with the
    /// error and no editor opens.
    /// </summary>
    internal class BrowserDodatkowyKosztCommands : RegisteredCommandsProvider {
        /// <summary>
        /// Only multi-row view scopes whose scoped type is exactly hanDodatkowyKoszt match.
        /// Single-object scopes and other types get none of these commands.
        /// </summary>
        public override Boolean FitsScope(Scope scope) {
            // to będzie tylko dla scope grida
            return scope.EvalAs<MultipleBusinessViewScope>(w => w.ScopedType == typeof(hanDodatkowyKoszt));
        }

        /// <summary>
        /// Modyfikuj koszty dodatkowe
        /// </summary>
        /// <param name="cec">Context przekazywany do commanda</param>
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Edit, BoType = typeof(hanDodatkowyKoszt))]
        [CommandLocalization(DisplayName = "Modyfikuj koszty", Synonyms = "Popraw,Aktualizuj,Ustaw")]
        [GinaCommand(IsDsCurrent = true)]
        public void cmdModyfikujKosztyDodatkowe(CommandExecutionContext cec) {
            // Pobieramy z scope wartości zgromadzone na zaznaczonym polu (DataSet - wiersz tabeli wyników)
            PropertyAccessor pa = Scope.DataSet.Current.GetPropertyValueAccessor();
            // Przekazujemy do obiektu kryterium informację o wartości pola IdDokumentu
            ListaKosztow.DokumentCriteria kryterium = new ListaKosztow.DokumentCriteria((Int64)pa["IdDokumentu"]);
            // Pobieramy listę kosztów dla wskazanego dokumentu
            ListaKosztow.BeginGet(kryterium, (o, e) => {
                // W przypadku błędu zamykamy proces async i nie zwracamy danych
                if (e.Error != null) { cec.Finished(e); return; }

                // Tworzymy nową scope
                var update = new SELTENIX.Core.Client.Business.Scopes.UpdateScope(Scope);
                // Określamy typ biznesowy 
                update.ScopedType = typeof(ListaKosztow);
                // Przekazujemy obiekt do edycji
                update.ObjectToEdit = e.Object;
                // Definiujemy operację jako wykonywaną po zamknięciu
                update.AddCommandHandler(ExecutionStage.Executed, "Close", (os, es) => {
                    // po zamknięciu uaktualniamy dane
                    Scope.Commands["Refresh"].Execute();
                });

                // Uruchamiamy nową scope
                update.BeginRun(cec.FinishedAsyncHandler);
            });
        }
    }
}
