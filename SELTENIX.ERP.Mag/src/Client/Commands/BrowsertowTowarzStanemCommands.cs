/*
 * Supplies add, duplicate and edit commands for a towTowar browser named StanTowarowWMagazynach.
 * Each command loads or creates the object asynchronously, opens it in a modal main-window insert
 * or update scope, and refreshes the list on Save. Adding and duplicating share DodajTowar, which
 * differs only in where the towTowar comes from: a new object, or a copy of the current row's
 * object made with BeginDuplicate. After an insert, the new row is selected by a combined key
 * built from the item id and a location id. Errors from any asynchronous step end the command
 * through cec.Finished with the error arguments.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class BrowsertowTowarzStanemCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            // All three conditions must hold: evaluated as an IBusinessScope the scope is for
            // towTowar, it is a BrowserScope, and it carries that exact DistinctName.
            return scope.EvalAs<IBusinessScope>(s => s.ScopedType == typeof(towTowar)) && scope is BrowserScope &&
                scope.DistinctName == "StanTowarowWMagazynach";
        }

        [GinaCommandAttribute(RootKey = "SELTENIX.ERP.Mag", CategoryKey = "Dodaj")]
        [CommandLocalizationAttribute(DisplayName = "Dodaj Towar", Synonyms = "Dodaj,Dopisz,Zarejestruj,Wstaw")]
        [PermissionsBusinessAttribute(ActionEnum = PermissionBusinessActionEnum.Ins, BoType = typeof(towTowar))]
        public void cmdDodaj(CommandExecutionContext cec)
        {
            DodajTowar(cec, false);
        }

        [CommandLocalization(DisplayName = "Powiel", Synonyms = "Dodaj,Dopisz,Zarejestruj,Wstaw")]
        [PermissionsBusinessAttribute(ActionEnum = PermissionBusinessActionEnum.Ins, BoType = typeof(towTowar))]
        [GinaCommandAttribute(RootKey = "SELTENIX.ERP.Mag", CategoryKey = "Dodaj",
            IsDsCurrent = true)]
        public void cmdPowiel(CommandExecutionContext cec)
        {
            DodajTowar(cec, true);
        }

        [GinaCommandAttribute(RootKey = "SELTENIX.ERP.Mag", CategoryKey = "Popraw", IsDsCurrent = true)]
        [CommandLocalization(DisplayName = "Modyfikuj towar", Synonyms = "Edytuj,Popraw,Modyfikuj")]
        [PermissionsBusinessAttribute(ActionEnum = PermissionBusinessActionEnum.Upd, BoType = typeof(towTowar))]
        public void cmdPopraw(CommandExecutionContext cec)
        {
            if (Scope.DataSet.Current == null)
            {
                cec.Finished();
                return;
            }
            
            // The current row's IdTowaru must hold a long; it is used only to fetch the full
            // object for editing.
            long idTowaru = (long)Scope.DataSet.Current.GetPropertyValue("IdTowaru");

            towTowar.BeginGet(idTowaru, (o, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                    }
                    else
                    {
                        var scope = new UpdateScope(Scope);
                        scope.ScopedType = typeof(towTowar);

                        scope.UiTarget = ModalTarget.Main;

                        scope.AddCommandHandler(ExecutionStage.Any, "Save", (oi, ei) =>
                            {
                                Scope.Commands["Refresh"].Execute();
                            }
                        );

                        scope.ObjectToEdit = e.Object;
                        // The command completes when the update scope finishes running, not when
                        // the Save handler fires.
                        scope.BeginRun(cec.FinishedAsyncHandler);
                    }
                });

        }

        private void DodajTowar(CommandExecutionContext cec, bool powiel)
        {

            // Shared tail for both add paths: it receives the new or duplicated object and opens
            // it in the insert form.
            Action<towTowar> doDodaj = (tow) =>
                {
                    var scope = new InsertScope(this.Scope);
                    scope.ScopedType = typeof(towTowar);

                    scope.UiTarget = ModalTarget.Main;

                    scope.AddCommandHandler(ExecutionStage.Any, "Save", (oi, ei) =>
                        {
                            // tow.IdTowaru is read when Save runs and is combined with the
                            // location as IdTowaru * 100000 + location. For example, item 25 in
                            // location 3 gives 2500003, and item 25 with no IdLokalizacji in
                            // Elements gives 2500001. The same value is set as UidToSelect and
                            // later passed to BeginSetCurrentById.
                            long id = 1;
                            // podajemy id lokalizacji, jezeli nie ma to przyjmujmy glowny magazyn
                            if (Scope.Elements.ContainsKey("IdLokalizacji") && Scope.Elements["IdLokalizacji"] != null)
                                id = (long)Scope.Elements["IdLokalizacji"];

                            // podajemy id towaru razem z id lokalizacji, tak aby wybrac odpowiedni towar z odpowiedniej lokalizacji
                            id = tow.IdTowaru * 100000 + id;

                            (Scope as SelectScope).UidToSelect = id;
                            // The new row only exists after the list reloads, so it is selected
                            // from a Refresh handler instead of being selected straight away.
                            // The handler runs once, at the next refresh.
                            Scope.AddCommandHandlerOnce(ExecutionStage.Any, "Refresh", (o, a) =>
                                {
                                    // Errors from setting the current row are shown to the user
                                    // and go no further.
                                    Scope.DataSet.BeginSetCurrentById(id, (os, es) => Cops.Ui.ShowErrorIfErrorArgs(es));
                                });
                            // Refresh runs only after the one-time handler is registered, so that
                            // handler fires for this refresh.
                            Scope.Commands["Refresh"].Execute();
                        });

                    scope.ObjectToEdit = tow;

                    scope.BeginRun(cec.FinishedAsyncHandler);
                };

            if (!powiel)
            {
                towTowar.BeginNew((o, e) =>
                    {
                        if (e.Error != null)
                        {
                            cec.Finished(e);
                            return;
                        }
                        else
                        {
                            doDodaj(e.Object);
                        }

                    });
            }
            else
            {
                // Duplication starts from the current row's IdTowaru, loads the full object and
                // duplicates it; the copy, not the loaded original, is passed to the insert form.
                long idTowaru = (long)Scope.DataSet.Current.GetPropertyValue("IdTowaru");

                towTowar.BeginGet(idTowaru, (o,e) =>
                    {
                        if (e.Error != null)
                        {
                            cec.Finished(e);
                            return;
                        }
                        else
                        {
                            e.Object.BeginDuplicate((oo, ee) =>
                                {
                                    if (ee.Error != null)
                                    {
                                        cec.Finished(ee);
                                        return;
                                    }
                                    else
                                    {
                                        doDodaj((towTowar)ee.Object);
                                    }
                                });
                        }
                    });

            }

        }


    }
}
