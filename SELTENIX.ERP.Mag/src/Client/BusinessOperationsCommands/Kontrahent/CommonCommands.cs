/*
 * Adds "new document" commands to list scopes of konKontrahent. Each cmd method passes a
 * TypDokumentuEnum to DodajDokument. DodajDokument resolves the contractor from the current row,
 * either directly or by an asynchronous fetch by IdKontrahenta. OtworzNowyDokumentZKontrahentem
 * then asynchronously creates the matching business object, attaches the contractor and passes it
 * to OtworzNowyDokument, which runs it in an InsertScope. Fetch or create errors go to
 * CommandExecutionContext.Completed, and success is reported by the insert scope's completion
 * handler. A RefreshData handler registered in AfterCommandsRegistered enables or disables the
 * commands from the current row's IdKontrahenta.
 */
using System;
using SELTENIX.ERP.Mag.BO;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.BusinessOperationsCommands.Kontrahent
{
    class CommonCommands : RegisteredCommandsProvider
    {
        /// <summary>
        /// Accepts only business scopes whose ScopedType is exactly konKontrahent, and rejects
        /// SingleBusinessViewScope even when it has that type, so the commands appear on multi-row
        /// scopes but not on a single-contractor view.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope is Core.Client.Business.Interfaces.IBusinessScope && ((Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(konKontrahent) && !(scope is SingleBusinessViewScope);
        }

        /// <summary>
        /// Its Key is passed as the reason argument to every SetStatus call below, so enabling and
        /// disabling are both recorded under this one key.
        /// </summary>
        public static LocalizationKey lkNiedostepneDlaSprzedazyDetalicznej = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Information, Key = "NiedostepneDlaSprzedazyDetalicznej", PL = "Niedostępne dla sprzedaży detalicznej" };

        private const string NieDostepna = "NiedostepneDlaSprzedazyDetalicznego";

        /// <summary>
        /// All commands here share RootKey "DodajDokument" and IsDsCurrent. They differ only in the
        /// TypDokumentuEnum passed on and in the permission and AppVars attributes. This one alone
        /// narrows the create permission with PropertyName IdTypuDokumentu and PropertyValue 10.
        /// </summary>
        [GinaCommand(RootKey = "DodajDokument", IsDsCurrent = true), PermissionsBusiness(BoType = typeof(hanDokumentHandlowy), ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = 10)]
        public void cmdDodajFaktureSprzedazy(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.FakturaSprzedazy, cec);
        }

        /// <summary>
        /// Unlike the sales invoice command, the create permission here is not narrowed by a
        /// document-type property.
        /// </summary>
        [GinaCommand(RootKey = "DodajDokument", IsDsCurrent = true), PermissionsBusiness(BoType = typeof(hanDokumentHandlowy), ActionEnum = PermissionBusinessActionEnum.Create)]
        public void cmdDodajParagon(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.Paragon, cec);
        }

        [GinaCommand(RootKey = "DodajDokument", IsDsCurrent = true), PermissionsBusiness(BoType = typeof(hanDokumentHandlowy), ActionEnum = PermissionBusinessActionEnum.Create)]
        [AppVars("!off:True")]
        public void cmdDodajFaktureZakupu(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.FakturaZakupu, cec);
        }

        [GinaCommand(RootKey = "DodajDokument", IsDsCurrent = true), PermissionsBusiness(BoType = typeof(hanDokumentFinansowy), ActionEnum = PermissionBusinessActionEnum.Create)]
        [AppVars("!off:True")]
        public void cmdDodajKP(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.KasaPrzyjecie, cec);
        }

        [GinaCommand(RootKey = "DodajDokument", IsDsCurrent = true), PermissionsBusiness(BoType = typeof(hanDokumentFinansowy), ActionEnum = PermissionBusinessActionEnum.Create)]
        [AppVars("!off:True")]
        public void cmdDodajKW(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.KasaWyplata, cec);
        }

        [GinaCommand(RootKey = "DodajDokument", IsDsCurrent = true), PermissionsBusiness(BoType = typeof(hanDokumentFinansowy), ActionEnum = PermissionBusinessActionEnum.Create)]
        [AppVars("!off:True")]
        public void cmdDodajPP(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.BankPrzychodzacy, cec);
        }

        [GinaCommand(RootKey = "DodajDokument", IsDsCurrent = true), PermissionsBusiness(BoType = typeof(hanDokumentFinansowy), ActionEnum = PermissionBusinessActionEnum.Create)]
        [AppVars("!off:True")]
        public void cmdDodajPW(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.BankWychodzacy, cec);
        }

        [GinaCommand(RootKey = "DodajDokument", IsDsCurrent = true), PermissionsBusiness(BoType = typeof(magDokumentMagazynowy), ActionEnum = PermissionBusinessActionEnum.Create)]
        [AppVars("!off:True")]
        public void cmdDodajDokumentMagazynowyPZ(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.MagazynoweKwitPrzychodowy, cec);
        }

        [GinaCommand(RootKey = "DodajDokument", IsDsCurrent = true), PermissionsBusiness(BoType = typeof(magDokumentMagazynowy), ActionEnum = PermissionBusinessActionEnum.Create)]
        [AppVars("!off:True")]
        public void cmdDodajDokumentMagazynowyWZ(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.MagazynoweKwitRozchodowy, cec);
        }

        /// <summary>
        /// The only command here with DifferInAppVars. It carries no AppVars attribute.
        /// </summary>
        [GinaCommand(RootKey = "DodajDokument", DifferInAppVars = "name:Faktura,app:SELTENIX.Faktura", IsDsCurrent = true), PermissionsBusiness(BoType = typeof(hanZamowienie), ActionEnum = PermissionBusinessActionEnum.Create)]
        public void cmdDodajNoweZamowienieOdOdbiorcy(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.ZamowienieOdbiorcy, cec);
        }

        /// <summary>
        /// The AppVars condition here also sits on the two collection-document commands below,
        /// which add a second "!off:True" condition.
        /// </summary>
        [GinaCommand(RootKey = "DodajDokument", IsDsCurrent = true), PermissionsBusiness(BoType = typeof(hanZamowienie), ActionEnum = PermissionBusinessActionEnum.Create)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdDodajNoweZamowienieDoDostawcy(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.ZamowienieDostawcy, cec);
        }

        [GinaCommand(RootKey = "DodajDokument", IsDsCurrent = true), PermissionsBusiness(BoType = typeof(finDokumentWindykacyjny), ActionEnum = PermissionBusinessActionEnum.Create)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        [AppVars("!off:True")]
        public void cmdDodajNoweWezwanieDoZaplaty(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.WezwanieDoZaplaty, cec);
        }

        [GinaCommand(RootKey = "DodajDokument", IsDsCurrent = true), PermissionsBusiness(BoType = typeof(finDokumentWindykacyjny), ActionEnum = PermissionBusinessActionEnum.Create)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        [AppVars("!off:True")]
        public void cmdDodajNowaNoteOdsetkowa(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.NotaOdsetkowa, cec);
        }

        /// <summary>
        /// Finds the contractor for the new document and continues in
        /// OtworzNowyDokumentZKontrahentem. That continuation runs either synchronously or inside
        /// the BeginGet callback, so code placed after this call cannot assume the document has
        /// been opened.
        /// </summary>
        private void DodajDokument(TypDokumentuEnum typuDokumentu, CommandExecutionContext cec)
        {
            konKontrahent kontrahent = null;
            // If the row itself is a contractor, it is used without a server round trip.
            if (Scope.DataSet.Current is konKontrahent)
            {
                // A contractor with IdKontrahenta of 0 or below is not attached, so the document
                // is still opened but with kontrahent null.
                if (((konKontrahent)Scope.DataSet.Current).IdKontrahenta > 0)
                    kontrahent = (konKontrahent)Scope.DataSet.Current;
                OtworzNowyDokumentZKontrahentem(cec, kontrahent, typuDokumentu);
            }
            else
            {
                // Any other row type must expose an IdKontrahenta property holding a boxed long;
                // otherwise the indexer or the unboxing cast throws before any fetch starts.
                long idKontrahent = (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdKontrahenta"];
                // Loads the full contractor asynchronously. The callback either completes the
                // command with the error or passes the loaded object on, so exactly one of the two
                // paths finishes the command.
                konKontrahent.BeginGet(new konKontrahent.DokumentHandlowyCriteria(idKontrahent), (o, e) =>
                    {
                        if (e.Error != null)
                            cec.Completed(e);
                        else
                        {
                            kontrahent = e.Object;
                            OtworzNowyDokumentZKontrahentem(cec, kontrahent, typuDokumentu);
                        }
                        return;
                    });
            }
        }

        /// <summary>
        /// Dispatches on the document type to one of five business object factories. The callbacks
        /// share one pattern: on error, complete the command with the failure; otherwise attach the
        /// contractor only when it is not null, then open the editor. A type outside every group
        /// matches no branch, so nothing is created. The groups also accept Fiskalny,
        /// MagazynoweMiedzymagazynowy and MagazynoweInwentaryzacyjny, which no command in this
        /// class passes.
        /// </summary>
        private void OtworzNowyDokumentZKontrahentem(CommandExecutionContext cec, konKontrahent kontrahent, TypDokumentuEnum typDokumentu)
        {
            if (typDokumentu == TypDokumentuEnum.FakturaSprzedazy || typDokumentu == TypDokumentuEnum.Paragon || typDokumentu == TypDokumentuEnum.Fiskalny || typDokumentu == TypDokumentuEnum.FakturaZakupu)
                hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.TypDokumentuCriteria(typDokumentu, ""), (o, e) =>
                    {
                        if(e.Error != null) cec.Completed(e);
                        else {
                            if(kontrahent != null) 
                                {
                                    // For a receipt, konPlatnik and konKontrahent are nulled on
                                    // the new object before the contractor is assigned. konPlatnik
                                    // is then left null, while the other document kinds only set
                                    // konKontrahent. When kontrahent itself is null, this block is
                                    // skipped and the defaults from BeginNew stay.
                                    if(typDokumentu == TypDokumentuEnum.Paragon)
                                    {
                                        e.Object.konPlatnik = null;
                                        e.Object.konKontrahent = null;
                                    }
                                    e.Object.konKontrahent = kontrahent;  
                                    }
                            // The contractor is passed on as well as attached, so
                            // OtworzNowyDokument can show its message even though dok is typed
                            // only as IBusinessElement.
                            OtworzNowyDokument(cec, e.Object, kontrahent);  
                        }
                        return;
                    });
            else if (typDokumentu == TypDokumentuEnum.KasaPrzyjecie || typDokumentu == TypDokumentuEnum.KasaWyplata || typDokumentu == TypDokumentuEnum.BankPrzychodzacy || typDokumentu == TypDokumentuEnum.BankWychodzacy)
                hanDokumentFinansowy.BeginNew(new hanDokumentFinansowy.TypDokumentuCriteria(typDokumentu, ""), (o, e) =>
                    {
                        if (e.Error != null) cec.Completed(e);
                        else
                        {
                            if (kontrahent != null) e.Object.konKontrahent = kontrahent;
                            OtworzNowyDokument(cec, e.Object, kontrahent);
                        }
                        return;
                    });
            else if (typDokumentu == TypDokumentuEnum.ZamowienieOdbiorcy || typDokumentu == TypDokumentuEnum.ZamowienieDostawcy)
                hanZamowienie.BeginNew(new hanZamowienie.TypDokumentuCriteria(typDokumentu), (o, e) =>
                    {
                        if (e.Error != null) cec.Completed(e);
                        else
                        {
                            if (kontrahent != null) e.Object.konKontrahent = kontrahent;
                            OtworzNowyDokument(cec, e.Object, kontrahent);
                        }
                        return;
                    });
            else if (typDokumentu == TypDokumentuEnum.MagazynoweKwitRozchodowy || typDokumentu == TypDokumentuEnum.MagazynoweKwitPrzychodowy || typDokumentu == TypDokumentuEnum.MagazynoweMiedzymagazynowy || typDokumentu == TypDokumentuEnum.MagazynoweInwentaryzacyjny)
                magDokumentMagazynowy.BeginNew(new magDokumentMagazynowy.TypDokumentuCriteria(typDokumentu), (o, e) =>
                    {
                        if (e.Error != null) cec.Completed(e);
                        else
                        {
                            if (kontrahent != null) e.Object.konKontrahent = kontrahent;
                            OtworzNowyDokument(cec, e.Object, kontrahent);
                        }
                        return;
                    });
            else if (typDokumentu == TypDokumentuEnum.WezwanieDoZaplaty || typDokumentu == TypDokumentuEnum.NotaOdsetkowa)
                finDokumentWindykacyjny.BeginNew(new finDokumentWindykacyjny.TypDokumentuCriteria(typDokumentu, ""), (o, e) =>
                {
                    if (e.Error != null) cec.Completed(e);
                    else
                    {
                        if (kontrahent != null) e.Object.konKontrahent = kontrahent;
                        OtworzNowyDokument(cec, e.Object, kontrahent);
                    }
                    return;
                });
        }

        /// <summary>
        /// Opens dok for editing in a new InsertScope built on the current Scope. Command
        /// completion is handed to that scope: cec.CompletedAsyncHandler is the callback of
        /// BeginRun, so the command finishes when the insert scope run completes.
        /// </summary>
        private void OtworzNowyDokument(CommandExecutionContext cec, IBusinessElement dok, konKontrahent kontrahent)
        {
            InsertScope insertScope = new InsertScope(Scope);
            insertScope.CloseByParentScope = false;
            // ScopedType is taken from the runtime type of dok, for example hanZamowienie for an
            // order, not from the IBusinessElement parameter type.
            insertScope.ScopedType = dok.GetType();
            insertScope.ObjectToEdit = dok;
            // The target depends on the scope the command was launched from. A
            // BusinessOperationsScope gets ModalTarget.Main; any other konKontrahent list scope
            // gets EqualsTarget.Main.
            if (Scope is Core.Client.Business.Scopes.BusinessOperationsScope)
                insertScope.UiTarget = Core.Client.UiTargets.ModalTarget.Main;
            else
                insertScope.UiTarget = Core.Client.UiTargets.EqualsTarget.Main;

            // The message is shown only when the contractor returns a non-empty one. The handler
            // calls KomunikatPrzyWyborzeNaDokument again when the scope starts, so it shows the
            // value at that moment rather than the one tested here. AddHandlerOnce registers it as
            // a one-time handler for Starting.
            if (kontrahent != null && !String.IsNullOrEmpty(kontrahent.KomunikatPrzyWyborzeNaDokument()))
                insertScope.AddHandlerOnce(ViewScopeEvent.Starting, (o, e) => { kontrahent.KomunikatPrzyWyborzeNaDokument().ShowIt(); });

            insertScope.BeginRun(cec.CompletedAsyncHandler);
        }

        /// <summary>
        /// Runs after the commands are registered, so the Scope.Commands lookups in the handler can
        /// find them. On every RefreshData it sets the document commands, and the Delete command,
        /// from the current row.
        /// </summary>
        public override void AfterCommandsRegistered()
        {
            Scope.AddHandler(ScopeEvent.RefreshData, (o, e) =>
                {
                    // With no current row, the document commands are disabled but Delete is left
                    // as it was.
                    if (Scope.DataSet.Current == null)
                    {
                        Disable();
                        return;
                    }

                    // Like DodajDokument, this assumes every row exposes IdKontrahenta as a boxed
                    // long; another type makes the cast throw inside the refresh handler.
                    PropertyAccessor accessor = null;
                    accessor = Scope.DataSet.Current.GetPropertyValueAccessor();

                    // Only IdKontrahenta equal to 1 takes this branch. Any other value, including
                    // 0 or negative ids, re-enables the commands. For example, moving from a row
                    // with id 1 to a row with id 7 first disables and then re-enables them.
                    if ((long)accessor["IdKontrahenta"] == 1)
                    {
                        Disable();
                        // Delete is switched here together with the document commands. It is
                        // disabled for id 1 and enabled for every other current row.
                        if (Scope.Commands.ContainsKey("Delete"))
                            Scope.Commands["Delete"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Disabled);
                    }
                    else
                    {
                        Enable();
                        if (Scope.Commands.ContainsKey("Delete"))
                            Scope.Commands["Delete"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
                    }
                });
        }

        /// <summary>
        /// Disables the document commands by name, each guarded by ContainsKey so a name not
        /// present in Scope.Commands is skipped. DodajParagon is not in this list, so for id 1 the
        /// receipt command keeps its current status.
        /// </summary>
        private void Disable()
        {
            if (Scope.Commands.ContainsKey("DodajFaktureSprzedazy")) Scope.Commands["DodajFaktureSprzedazy"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Disabled);
            if (Scope.Commands.ContainsKey("DodajFaktureZakupu")) Scope.Commands["DodajFaktureZakupu"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Disabled);
            if (Scope.Commands.ContainsKey("DodajKP")) Scope.Commands["DodajKP"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Disabled);
            if (Scope.Commands.ContainsKey("DodajKW")) Scope.Commands["DodajKW"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Disabled);
            if (Scope.Commands.ContainsKey("DodajPP")) Scope.Commands["DodajPP"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Disabled);
            if (Scope.Commands.ContainsKey("DodajPW")) Scope.Commands["DodajPW"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Disabled);
            if (Scope.Commands.ContainsKey("DodajDokumentMagazynowyPZ")) Scope.Commands["DodajDokumentMagazynowyPZ"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Disabled);
            if (Scope.Commands.ContainsKey("DodajDokumentMagazynowyWZ")) Scope.Commands["DodajDokumentMagazynowyWZ"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Disabled);
            if (Scope.Commands.ContainsKey("DodajNoweZamowienieOdOdbiorcy")) Scope.Commands["DodajNoweZamowienieOdOdbiorcy"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Disabled);
            if (Scope.Commands.ContainsKey("DodajNoweZamowienieDoDostawcy")) Scope.Commands["DodajNoweZamowienieDoDostawcy"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Disabled);
            if (Scope.Commands.ContainsKey("DodajNoweWezwanieDoZaplaty")) Scope.Commands["DodajNoweWezwanieDoZaplaty"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Disabled);
            if (Scope.Commands.ContainsKey("DodajNowaNoteOdsetkowa")) Scope.Commands["DodajNowaNoteOdsetkowa"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Disabled);
        }

        /// <summary>
        /// The counterpart of Disable with the same guarded lookups. It also includes DodajParagon,
        /// so the two methods are not exact mirrors.
        /// </summary>
        private void Enable()
        {
            if (Scope.Commands.ContainsKey("DodajFaktureSprzedazy")) Scope.Commands["DodajFaktureSprzedazy"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
            if (Scope.Commands.ContainsKey("DodajParagon")) Scope.Commands["DodajParagon"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
            if (Scope.Commands.ContainsKey("DodajFaktureZakupu")) Scope.Commands["DodajFaktureZakupu"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
            if (Scope.Commands.ContainsKey("DodajKP")) Scope.Commands["DodajKP"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
            if (Scope.Commands.ContainsKey("DodajKW")) Scope.Commands["DodajKW"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
            if (Scope.Commands.ContainsKey("DodajPP")) Scope.Commands["DodajPP"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
            if (Scope.Commands.ContainsKey("DodajPW")) Scope.Commands["DodajPW"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
            if (Scope.Commands.ContainsKey("DodajDokumentMagazynowyPZ")) Scope.Commands["DodajDokumentMagazynowyPZ"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
            if (Scope.Commands.ContainsKey("DodajDokumentMagazynowyWZ")) Scope.Commands["DodajDokumentMagazynowyWZ"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
            if (Scope.Commands.ContainsKey("DodajNoweZamowienieOdOdbiorcy")) Scope.Commands["DodajNoweZamowienieOdOdbiorcy"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
            if (Scope.Commands.ContainsKey("DodajNoweZamowienieDoDostawcy")) Scope.Commands["DodajNoweZamowienieDoDostawcy"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
            if (Scope.Commands.ContainsKey("DodajNoweWezwanieDoZaplaty")) Scope.Commands["DodajNoweWezwanieDoZaplaty"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
            if (Scope.Commands.ContainsKey("DodajNowaNoteOdsetkowa")) Scope.Commands["DodajNowaNoteOdsetkowa"].SetStatus(lkNiedostepneDlaSprzedazyDetalicznej.Key, GinaCommandStatus.Enabled);
        }
    }
}
