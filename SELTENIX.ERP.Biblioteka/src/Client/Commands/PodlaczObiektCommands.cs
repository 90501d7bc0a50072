/*
 * Adds "link with …" commands to a single bibPlik or bibNotatka view, one per business type. Each
 * command opens a multi-check selection form for its type. When the user confirms, the chosen
 * records are appended to the current object's ElementyPowiazane collection. A provider looked up
 * from BibliotekaRegistry by the type's short name supplies the field names and table names used
 * for each new link. CzyJestPowiazany stops a record that is already linked from being added a
 * second time. All the commands share the view's Scope and read its current record at the moment
 * the selection is confirmed.
 */
using System.Collections.Generic;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.Client;
using SELTENIX.ERP.Biblioteka.Interfaces.Custom;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.UiTargets;



namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
    class PodlaczObiektCommands : RegisteredCommandsProvider
    {

        public override bool FitsScope(Scope scope)
        {
            // In offline mode none of these linking commands is offered, whatever the scope.
            if (Ops.VersionInfo.IsOffline) { return false; }
            else
            return scope is SingleBusinessViewScope &&
                ( ((IBusinessScope)scope).ScopedType == typeof(bibPlik) || ((IBusinessScope)scope).ScopedType == typeof(bibNotatka));
        }

        /// <summary>
        /// The current record is read again on every access, so the Select handler and
        /// CzyJestPowiazany both work on whichever record is current when the selection is
        /// confirmed.
        /// </summary>
        private IElementyPowiazaneBiblioteki ElementyPowiazaneCurrent
        {
            get { return Scope.DataSet.Current as IElementyPowiazaneBiblioteki; }
        }

        

        [CommandLocalization(DisplayName = "Powiąż z kontrahentami", LanguageSymbol = "Pl"), AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "PodlaczCommands")]
        public void cmdPowiazKontrahentow(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<konKontrahent>(cec);
        }

        [CommandLocalization(DisplayName = "Powiąż z towarami", LanguageSymbol = "Pl"), AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "PodlaczCommands")]
        public void cmdPowiazTowary(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<towTowar>(cec);
        }

        [CommandLocalization(DisplayName = "Powiąż z dokumentami handlowymi", LanguageSymbol = "Pl"), AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "PodlaczCommands")]
        public void cmdPowiazDokumentyHandlowe(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<hanDokumentHandlowy>(cec);
        }

        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "PodlaczCommands")]
        public void cmdPowiazDokumentyMagazynowe(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<magDokumentMagazynowy>(cec);
        }

        [CommandLocalization(DisplayName = "Powiąż z zamówieniami", LanguageSymbol = "Pl"), AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "PodlaczCommands")]
        public void cmdPowiazZamowienia(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<hanZamowienie>(cec);
        }

        [CommandLocalization(DisplayName = "Powiąż z pracownikami", LanguageSymbol = "Pl"), AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "PodlaczCommands")]
        public void cmdPowiazPracownikow(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<praPracownik>(cec);
        }

        [CommandLocalization(DisplayName = "Powiąż z kontaktami", LanguageSymbol = "Pl"), AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "PodlaczCommands")]
        public void cmdPowiazKontakty(CommandExecutionContext cec)
        {
            // The distinct name "OsobyKontaktowe" opens a named variant of the konKontakt
            // selection form; the provider is still found by the type name.
            BeginWybierzObiekty<konKontakt>("OsobyKontaktowe", cec);
        }

        [CommandLocalization(DisplayName = "Powiąż z rozrachunkami", LanguageSymbol = "Pl"), AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "PodlaczCommands")]
        public void cmdPowiazRozrachunki(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<hanRozrachunek>(cec);
        }

        [CommandLocalization(DisplayName = "Powiąż z fakturami archiwalnymi zakupu", LanguageSymbol = "Pl"), AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "PodlaczCommands")]
        public void cmdPowiazFakturyZakupuArchiwalne(CommandExecutionContext cec)
        {
            // The type is the same as in cmdPowiazDokumentyHandlowe, so links get the same
            // provider and table name; only the selection form variant differs.
            BeginWybierzObiekty<hanDokumentHandlowy>("FakturaNierejestrowanaZakupu", cec);
        }

        [CommandLocalization(DisplayName = "Powiąż z fakturami archiwalnymi sprzedaży", LanguageSymbol = "Pl"), AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "PodlaczCommands")]
        public void cmdPowiazFakturySprzedazyArchiwalne(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<hanDokumentHandlowy>("FakturaNierejestrowanaSprzedazy", cec);
        }

        /// <summary>
        /// Passes an empty string, which the other overload treats as "no distinct name" and so
        /// leaves form.DistinctName unset.
        /// </summary>
        private void BeginWybierzObiekty<T>( CommandExecutionContext cec )
        {
            BeginWybierzObiekty<T>("", cec);
        }

        private void BeginWybierzObiekty<T>(string distinctName, CommandExecutionContext cec)
        {
            // The registry is keyed by the CLR short name, e.g. "konKontrahent" for
            // typeof(konKontrahent).
            IBibliotekaProvider provider = BibliotekaRegistry.BibliotekaProviders[typeof(T).Name];
            SelectScope form = new SelectScope(this.Scope) { ScopedType = typeof(T) };
            // MultiCheck lets the user tick several rows; ObjectsInFocus then yields every ticked
            // row, not just the focused one.
            form.SelectMode = SelectModeEnum.MultiCheck;
            form.DefaultUiTarget = ModalTarget.Main;
            if (distinctName != "") form.DistinctName = distinctName;
            // The handler runs before the form's own Select step, while the ticked rows are still
            // available through form.DataSet.
            form.AddCommandHandler(ExecutionStage.Before, "Select",
                (o, e) =>
                    {
                        // Keyed by object id. Dictionary.Add throws ArgumentException if two
                        // ticked rows carry the same id.
                        var dict = new Dictionary<long, string>();
                        foreach (var l in form.DataSet.ObjectsInFocus.PropertyAccessors)
                        {
                            // The unboxing casts require the id field to hold a long and the
                            // lookup field a string; a boxed int in the id field would throw
                            // InvalidCastException.
                            var k = (long) l[provider.IdFieldName];
                            var v = (string) l[provider.LookupFieldName];
                            dict.Add(k, v);   
                        }

                        foreach (var fp in dict)
                        {
                            // Skips records already linked under the same table name. For example,
                            // if contractor 5 is linked and the user ticks 5 and 7, only 7 is
                            // added.
                            if (CzyJestPowiazany(fp.Key, provider.TypeName)) continue;
                            var x = ElementyPowiazaneCurrent.ElementyPowiazane.AddNew();
                            x.Id = fp.Key;
                            x.NazwaTabeli = provider.TypeName;
                            x.NazwaTabeliWyswietlana = provider.DisplayTypeName;
                            x.NazwaObiektu = fp.Value;
                            x.IdElementu = -1;
                        }
                    }
                );

            // The command finishes only when the selection form ends, and it passes on the form's
            // completion args.
            form.BeginRun((o, e) => cec.Finished(e));
        }

        /// <summary>
        /// Linear scan of the current links by object id and table name.
        /// </summary>
        private bool CzyJestPowiazany(long id, string nazwaTabeli)
        {
            foreach (var e in ElementyPowiazaneCurrent.ElementyPowiazane)
            {
                if (e.Id == id && e.NazwaTabeli == nazwaTabeli) return true;
            }
            return false;
        }

    }
}
