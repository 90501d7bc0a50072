/*
 * Adds the "Modyfikuj koszty" command to trade-document editors, which opens a modal editor for
 * the document's additional-cost list. For an unsaved document it edits a clone of the in-memory
 * list and writes it back only after Save. For a saved document it loads the list by the document
 * id and the ids of its cost positions. After binding, the command's status is set from the
 * document type and dirty state. A later edit of a saved document hides it, and after that the
 * property-change handler stops checking.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Interfaces;
using System.ComponentModel;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class EditorDodatkowyKosztCommands : RegisteredCommandsProvider
    {
        public static LocalizationKey lkNieJestDostepneDlaDokumentuWTrakcieModyfikacji = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Interface, Key = "NieJestDostepneDlaDokumentuWTrakcieModyfikacji", PL = "Dostępne po zapisie dokumentu" };
        public static LocalizationKey lkDostepneTylkoDlaDokumentowZakupu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Interface, Key = "DostepneTylkoDlaDokumentowZakupu", PL = "Dostępne tylko dla dokumentów zakupu" };

        /// <summary>
        /// Only single-business scopes whose scoped type is exactly hanDokumentHandlowy get these
        /// commands.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope.EvalAs<SingleBusinessViewScope>((s) => s.ScopedType == typeof(hanDokumentHandlowy));
        }

        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsCurrent = true), PermissionsBusiness(ActionEnum = Core.Interfaces.PermissionBusinessActionEnum.SaveAction, BoType = typeof(hanDodatkowyKoszt)), CommandLocalization(DisplayName = "Modyfikuj koszty", Synonyms = "Popraw,Aktualizuj,Ustaw")]
        public void cmdModyfikujKosztyDodatkowe(CommandExecutionContext cec)
        {
            // If the current object is not a trade document, the command just finishes without
            // opening anything.
            hanDokumentHandlowy dok = Scope.DataSet.Current as hanDokumentHandlowy;
            if (dok == null)
            {
                cec.Finished();
            }
            else
                if (dok.IsNew)
                {
                    // A new document with no list gets an empty one flagged NieZapisuj before
                    // RozdzielKoszty runs, so the split always has a list to work on.
                    if (dok.ListaKosztow == null)
                    {
                        dok.ListaKosztow = new ListaKosztow();
                        dok.ListaKosztow.NieZapisuj = true;
                        dok.ListaKosztow.Pozycje = new ListaKosztow.PozycjaKosztowas();
                    }
                    dok.RozdzielKoszty();
                    // The editor works on a clone, so cancelling leaves dok's list untouched. The
                    // date and foreign number are copied from the document, and MarkClean makes
                    // the clone start as unmodified.
                    ListaKosztow ote = dok.ListaKosztow.Clone();
                    ote.DataWystawienia = dok.DataWystawienia;
                    ote.NumerObcy = dok.NumerObcy;

                    ote.MarkClean();

                    var s = new UpdateScope(Scope);
                    s.ScopedType = typeof(ListaKosztow);
                    s.ObjectToEdit = ote;
                    s.UiTarget = ModalTarget.Main;
                    // The edited clone replaces the document's list only after the Save command
                    // has run; any other way of closing discards it.
                    s.AddCommandHandler(ExecutionStage.PostExecution, "Save", (os, es) =>
                        {
                            dok.ListaKosztow = ote;
                        });
                    s.BeginRun(cec.FinishedAsyncHandler);
                }
                else
                {
                    // Collects the ids of the positions flagged as cost positions, which go into
                    // the lookup criteria with the document id.
                    List<long> pozycje = new List<long>();
                    foreach (hanPozycjaDokumentuHandlowego pozycja in dok.hanPozycjaDokumentuHandlowegos)
                        if (pozycja.CzyPozycjaKosztowa)
                            pozycje.Add(pozycja.IdPozycji);

                    ListaKosztow.DokumentCriteria criteria = new ListaKosztow.DokumentCriteria(dok.IdDokumentu);
                    criteria.PozycjeKosztowe = pozycje;
                    // An asynchronous load: on error the command finishes with that error,
                    // otherwise the loaded list is edited in a modal update scope.
                    ListaKosztow.BeginGet(criteria, (o, e) =>
                    {
                        if (e.Error != null)
                        {
                            cec.Finished(e);
                        }
                        else
                        {
                            var s = new UpdateScope(Scope);
                            s.ScopedType = typeof(ListaKosztow);
                            s.ObjectToEdit = e.Object;
                            s.UiTarget = ModalTarget.Main;
                            s.BeginRun(cec.FinishedAsyncHandler);
                        }
                    });
                }
        }

        public override void AfterCommandsRegistered()
        {
            // Each time binding completes, the status is set for the current document and the
            // handler for edited-object property changes is attached.
            Scope.AddHandler(ScopeEvent.OnBindingCompleted, (o, e) =>
            {
                if (Scope.DataSet.Current != null)
                    UstawDostepnosc((hanDokumentHandlowy)Scope.DataSet.Current);

                ((IEditorDataSet)Scope.DataSet).EditedObjectPropertyChanged += new PropertyChangedEventHandler(EditorDodatkowyKosztCommands_EditedObjectPropertyChanged);
            });
        }
        /// <summary>
        /// Set once the command has been hidden by an edit, so later property changes skip the
        /// check.
        /// </summary>
        bool disabled = false;

        void EditorDodatkowyKosztCommands_EditedObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (disabled) return;

            hanDokumentHandlowy hanDokumentHandlowy = Scope.DataSet.Current as hanDokumentHandlowy;
            // Only a saved document that has become dirty hides the command; new documents stay
            // editable through the in-memory path.
            if (!hanDokumentHandlowy.IsNew && hanDokumentHandlowy.IsDirty)
            {
                Scope.Commands[cmdModyfikujKosztyDodatkowe].SetStatus(lkNieJestDostepneDlaDokumentuWTrakcieModyfikacji.Key, Core.Interfaces.GinaCommandStatus.Hidden);
                disabled = true;
            }
        }

        private void UstawDostepnosc(hanDokumentHandlowy hanDokumentHandlowy)
        {
            int idtyp = hanDokumentHandlowy.IdTypuDokumentu.Value;
            // The document counts as a purchase only when its type id is one of these three fixed
            // values.
            bool zakup = idtyp == 9
                || idtyp == 53
                || idtyp == 57;
            if (zakup)
            {
                // The condition reduces to IsNew or not IsDirty. For example, a saved and
                // unmodified document is enabled, while a saved and dirty one is hidden with the
                // "available after save" reason.
                if (hanDokumentHandlowy.IsNew || (!hanDokumentHandlowy.IsNew && !hanDokumentHandlowy.IsDirty))
                {
                    Scope.Commands[cmdModyfikujKosztyDodatkowe].SetStatus(lkNieJestDostepneDlaDokumentuWTrakcieModyfikacji.Key, Core.Interfaces.GinaCommandStatus.Enabled);
                }
                else
                {
                    Scope.Commands[cmdModyfikujKosztyDodatkowe].SetStatus(lkNieJestDostepneDlaDokumentuWTrakcieModyfikacji.Key, Core.Interfaces.GinaCommandStatus.Hidden);
                }
            }
            else
                Scope.Commands[cmdModyfikujKosztyDodatkowe].SetStatus(lkDostepneTylkoDlaDokumentowZakupu.Key, Core.Interfaces.GinaCommandStatus.Disabled);
        }
    }
}
