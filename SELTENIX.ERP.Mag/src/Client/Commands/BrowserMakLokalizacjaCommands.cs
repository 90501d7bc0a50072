/*
 * Supplies the browser commands for magLokalizacja records: adding a child location, entering a
 * remanent, adding warehouse documents of five types and setting the current record as the default
 * warehouse. Each command status is set under a named localization key. In a select scope the
 * status is set once. In other scopes it is recomputed on every BoSelected, from whether a row is
 * current and from its IdStatusu value. Commands that load or create objects do so with Begin*
 * calls, and their callbacks end the CommandExecutionContext with Finished or Completed. New
 * objects open in a modal InsertScope whose parent is this browser.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using System.Windows.Forms;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Par.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    internal class BrowserMakLokalizacjaCommands : RegisteredCommandsProvider
    {
        /// <summary>
        /// Status key that select scopes use to disable every command handled by
        /// SetCommandsStatus(string, GinaCommandStatus).
        /// </summary>
        public static LocalizationKey lkNiedostepneWOknieWyboru = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.ui_caption, Key = "NiedostepneWOknieWyboru", PL = "Niedostępne w oknie wyboru" };
        /// <summary>
        /// Status key set to Disabled while no row is current.
        /// </summary>
        public static LocalizationKey lkNeedsDataSetCurrent = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.ui_caption, Key = "NeedsDataSetCurrent", PL = "Brak aktywnego obiektu" };
        /// <summary>
        /// Message that cmdWprowadzRemanent shows when the current location has a positive
        /// IdStatusu; unlike the other keys it has no PL text.
        /// </summary>
        public static LocalizationKey lkNieMoznaWprowadzicRemanentuTegoMagazynu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.message_warning, Key = "NieMoznaWprowadzicRemanentuTegoMagazynu" };
        /// <summary>
        /// Busy status key, held on the commands while a remanent is being created.
        /// </summary>
        public static LocalizationKey lkTrwaInnaOperacja = new LocalizationKey("ILU.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.ui_caption, Key = "TrwaInnaOperacja", PL = "Trwa inna operacja" };
        /// <summary>
        /// Status key that disables the remanent and document commands while the current location's
        /// IdStatusu is greater than zero.
        /// </summary>
        public static LocalizationKey lkStatusMagazynuUniemozliwiaOperacje = new LocalizationKey("ILU.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.ui_caption, Key = "StatusMagazynuUniemozliwiaOperacje", PL = "Status magazynu uniemożliwia wystawianie dokumentów" };



        /// <summary>
        /// Both conditions must hold: the scope's business type is magLokalizacja and the scope is
        /// a BrowserScope.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope.EvalAs<IBusinessScope>(s => s.ScopedType == typeof(SELTENIX.ERP.Mag.BO.magLokalizacja))
                && scope is BrowserScope;
        }

        public override void AfterCommandsRegistered()
        {
            // No BoSelected handler is added in a select scope, so the Disabled status set here is
            // never recomputed.
            if (Scope is SelectScope)
            {
                SetCommandsStatus(lkNiedostepneWOknieWyboru.Key, GinaCommandStatus.Disabled);
            }
            else
            {
                // Statuses are recomputed after each row selection; until the first selection they
                // keep whatever the commands started with.
                Scope.AddHandler(ScopeEvent.BoSelected, (o, e) =>
                {
                    SetCommandsStatus();
                });
            }
            base.AfterCommandsRegistered();
        }

        /// <summary>
        /// The two checks write under different keys, so clearing one condition with None leaves
        /// the other key's status as it was.
        /// </summary>
        private void SetCommandsStatus()
        {
            if (Scope.DataSet.Current == null)
            {
                SetCommandsStatus(lkNeedsDataSetCurrent.Key, GinaCommandStatus.Disabled);
            }
            else
            {
                SetCommandsStatus(lkNeedsDataSetCurrent.Key, GinaCommandStatus.None);

                // The IdStatusu check runs only when the remanent command is registered; if it is
                // absent, the document commands never get the status-based key either.
                if (Scope.Commands.ContainsKey("WprowadzRemanent"))
                {
                    // Trace: a DBNull or null IdStatusu gives None, 0 gives None, and 3 gives
                    // Disabled; the cast needs the value to be a boxed int.
                    if (
                        Scope.DataSet.Current.GetPropertyValue("IdStatusu") != DBNull.Value
                        && Scope.DataSet.Current.GetPropertyValue("IdStatusu") != null
                        && (int)Scope.DataSet.Current.GetPropertyValue("IdStatusu") > 0
                        )
                    {
                        SetCommandsStatus(lkStatusMagazynuUniemozliwiaOperacje.Key, GinaCommandStatus.Disabled);
                    }
                    else
                    {
                        SetCommandsStatus(lkStatusMagazynuUniemozliwiaOperacje.Key, GinaCommandStatus.None);
                    }
                }
            }
        }

        /// <summary>
        /// Applies one named status to each of the six commands that the scope has registered; the
        /// ContainsKey checks skip commands the scope lacks before the indexer is used.
        /// </summary>
        private void SetCommandsStatus(string statusName, GinaCommandStatus status)
        {
            if (Scope.Commands.ContainsKey("WprowadzRemanent"))
            {
                Scope.Commands[cmdWprowadzRemanent].SetStatus(statusName, status);
            }
            if (Scope.Commands.ContainsKey("DodajDokumentMagazynowyPZ"))
            {
                Scope.Commands[cmdDodajDokumentMagazynowyPZ].SetStatus(statusName, status);
            }
            if (Scope.Commands.ContainsKey("DodajDokumentMagazynowyWZ"))
            {
                Scope.Commands[cmdDodajDokumentMagazynowyWZ].SetStatus(statusName, status);
            }
            if (Scope.Commands.ContainsKey("DodajDokumentMagazynowyPW"))
            {
                Scope.Commands[cmdDodajDokumentMagazynowyPW].SetStatus(statusName, status);
            }
            if (Scope.Commands.ContainsKey("DodajDokumentMagazynowyRW"))
            {
                Scope.Commands[cmdDodajDokumentMagazynowyRW].SetStatus(statusName, status);
            }
            if (Scope.Commands.ContainsKey("DodajDokumentMagazynowyMM"))
            {
                Scope.Commands[cmdDodajDokumentMagazynowyMM].SetStatus(statusName, status);
            }
        }

        /// <summary>
        /// Loads the current location asynchronously, makes it the parent of a new location through
        /// IdNadlokalizacji, and then runs the scope's "Add" command as a child context with the
        /// new object as its parameter; a load error finishes this command with that error.
        /// </summary>
        public void cmdDodajDziecko(CommandExecutionContext cec)
        {
            SELTENIX.ERP.Mag.BO.magLokalizacja ml = SELTENIX.ERP.Mag.BO.magLokalizacja.New();
            Scope.DataSet.BeginGetCurrentBo((o, e) =>
            {
                if (e.Error == null)
                {
                    ml.IdNadlokalizacji = ((magLokalizacja)e.Key).IdLokalizacji;
                    CommandObject com = Scope.Commands["Add"];
                    CommandExecutionContext cecChild = cec.MakeChildContext(com);
                    cecChild.Parameter = ml;
                    cecChild.Execute();                                        
                }
                else
                    cec.Finished(e);
            });
        }

        /// <summary>
        /// Wprowadzenie remanentu
        /// </summary>
        [GinaCommand]
        public void cmdWprowadzRemanent(CommandExecutionContext cec)
        {
            // The same IdStatusu test that drives the disabled status is repeated here so the
            // command refuses to run even if invoked directly; it assumes a current row exists.
            if (Scope.DataSet.Current.GetPropertyValue("IdStatusu") != DBNull.Value
                && Scope.DataSet.Current.GetPropertyValue("IdStatusu") != null
                && (int)Scope.DataSet.Current.GetPropertyValue("IdStatusu") > 0
                )
            {
                MsgBox message = new MsgBox
                {
                    LocalizationKey = lkNieMoznaWprowadzicRemanentuTegoMagazynu,
                    BoxType = MsgBoxType.Information
                };
                message.Show();
                cec.Finished();
                return;
            }
            // Marks the commands Busy before the asynchronous create; the callback clears the mark
            // first, whether or not an error came back.
            SetCommandsStatus(lkTrwaInnaOperacja.Key, GinaCommandStatus.Busy);
            // The current row's id must be a boxed long; it becomes the location criteria for the
            // new remanent.
            long magId = (long)Scope.DataSet.CurrentId;
            magRemanent.BeginNew(new magRemanent.LokalizacjaCriteria(magId), (o1, e1) =>
                {
                    SetCommandsStatus(lkTrwaInnaOperacja.Key, GinaCommandStatus.None);
                    if (e1.Error != null)
                    {
                        cec.Completed(e1);
                        return;
                    }
                    // Opens the new remanent in a modal insert scope under this browser; when that
                    // scope ends, cec finishes.
                    InsertScope scope = new InsertScope(Scope);
                    scope.ScopedType = typeof(SELTENIX.ERP.Mag.BO.magRemanent);
                    scope.ObjectToEdit = e1.Object;
                    scope.UiTarget = ModalTarget.Main;
                    scope.BeginRun(cec.FinishedAsyncHandler);
                    // When "Close" has executed in the insert scope, the browser runs its
                    // "Refresh" command to reload the list.
                    scope.AddCommandHandler(ExecutionStage.Executed, "Close", (o2, e2) => {
                         Scope.Commands["Refresh"].Execute();
                    });
                    
                });           
        }


        /// <summary>
        /// "NoParent" is enabled only while a row is current.
        /// </summary>
        public override void Evaluate(CommandObject command)
        {
            command.SetEnabled("NoParent", Scope.DataSet.Current != null);
        }

        /// <summary>
        /// The five document commands differ only in the TypDokumentuEnum value they pass to
        /// DodajDokument.
        /// </summary>
        [GinaCommand(RootKey = "", CategoryKey="DodajDokument")]
        public void cmdDodajDokumentMagazynowyPZ(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.PrzyjecieZewnetrzne, cec);
        }

        [GinaCommand(RootKey = "", CategoryKey = "DodajDokument")]
        public void cmdDodajDokumentMagazynowyWZ(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.WydanieZewnetrzne, cec);
        }

        [GinaCommand(RootKey = "", CategoryKey = "DodajDokument")]
        public void cmdDodajDokumentMagazynowyPW(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.PW, cec);
        }

        [GinaCommand(RootKey = "", CategoryKey = "DodajDokument")]
        public void cmdDodajDokumentMagazynowyRW(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.RW, cec);
        }

        /// <summary>
        /// Only the MM command carries the AppVars settings line.
        /// </summary>
        [GinaCommand(RootKey = "", CategoryKey = "DodajDokument")]
        [AppVars(SettingsLine = @"!app:SELTENIX.Biznes,vars:START")]
        public void cmdDodajDokumentMagazynowyMM(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.MM, cec);
        }

        /// <summary>
        /// When the current row is a magLokalizacja it is used directly; any other row is used for
        /// its IdLokalizacji, and the location is loaded asynchronously. Example: a location with
        /// IdLokalizacji 0 leaves magazyn null, so the new document gets no preset location.
        /// </summary>
        private void DodajDokument(TypDokumentuEnum typuDokumentu, CommandExecutionContext cec)
        {
            magLokalizacja magazyn = null;
            if (Scope.DataSet.Current is magLokalizacja)
            {
                if (((magLokalizacja)Scope.DataSet.Current).IdLokalizacji > 0)
                {
                    magazyn = (magLokalizacja)Scope.DataSet.Current;
                }

                OtworzNowyDokumentZMagazynem(cec, magazyn, typuDokumentu);
            }
            else
            {
                // The accessor value must be a boxed long for this cast.
                long idLokalizacji = (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdLokalizacji"];
                magLokalizacja.BeginGet(idLokalizacji, (o, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Completed(e);
                    }
                    else
                    {
                        magazyn = (magLokalizacja)e.Object;
                        OtworzNowyDokumentZMagazynem(cec, magazyn, typuDokumentu);
                    }
                });
            }
            
        }

        /// <summary>
        /// Creates an empty document of the given type, sets its location only when one was found,
        /// and opens it for editing; a create error completes cec with it.
        /// </summary>
        private void OtworzNowyDokumentZMagazynem(CommandExecutionContext cec, magLokalizacja magazyn, TypDokumentuEnum typuDokumentu)
        {
            magDokumentMagazynowy.BeginNew(new magDokumentMagazynowy.TypDokumentuCriteria(typuDokumentu), (o, e) =>
            {
                if (e.Error != null)
                {
                    cec.Completed(e);
                }
                else
                {
                    if (magazyn != null)
                        e.Object.magLokalizacja = magazyn;
                    OtworzNowyDokument(cec, e.Object);
                }
            });
        }

        /// <summary>
        /// Otwiera nowy dokument do dodania
        /// </summary>
        private static void OtworzNowyDokument(CommandExecutionContext cec, SELTENIX.Core.Interfaces.IBusinessElement dok)
        {
            // The parent is the command's own scope, and the scope's completion completes cec.
            InsertScope scope = new InsertScope(cec.Command.Scope)
            {
                ScopedType = dok.GetType(),
                ObjectToEdit = dok,
                UiTarget = ModalTarget.Main
            };
            scope.BeginRun(cec.CompletedAsyncHandler);
        }

        /// <summary>
        /// Shorthand for the browser's current row; it is null when nothing is selected.
        /// </summary>
        private object Current
        {
            get
            {
                return Scope.DataSet.Current;
            }
        }
        
        /// <summary>
        /// Stores "IdLokalizacji:Nazwa" with the row's Guid under "Domyslny.Magazyn"; for example,
        /// id 5 named "Główny" gives "5:Główny". The value is written twice, with false and then
        /// true as the last argument, and the configuration is then flushed.
        /// </summary>
        [GinaCommand(IsDsCurrent=true)]
        public void cmdUstawJakoDomyslnyMagazyn(CommandExecutionContext cec)
        {
            Cops.Configurations.GetConfigurationElement("Domyslny.Magazyn").SetSerializedValue(Current.GetPropertyValue("IdLokalizacji").ToString() + ":" + Current.GetPropertyValue("Nazwa").ToString(), Current.GetPropertyValue("Guid").ToString(), false);
            Cops.Configurations.GetConfigurationElement("Domyslny.Magazyn").SetSerializedValue(Current.GetPropertyValue("IdLokalizacji").ToString() + ":" + Current.GetPropertyValue("Nazwa").ToString(), Current.GetPropertyValue("Guid").ToString(), true);
            ((IAsyncCS)Cops.Configurations).BeginFlush((o1, e1) =>
            {
                if (e1.Error != null)
                {
                    // A flush error ends the command with that error, and no refresh runs.
                    cec.Finished(e1.Error);
                }
                else cec.BeginFinished((o, e) =>
                    {
                        // The browser is refreshed only after the finish has completed.
                        Scope.Commands["Refresh"].Execute();
                    });
            });
        }        
    }
}
