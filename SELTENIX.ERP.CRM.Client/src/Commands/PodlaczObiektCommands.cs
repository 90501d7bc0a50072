/*
 * Adds commands to a single-event editor that link the event to records of other ERP modules:
 * contractors, goods, trade, warehouse and archived invoice documents, orders, employees, contacts
 * and settlements. Every command runs the same generic flow. It opens a multi-select list of the
 * target type and, once Select runs, adds one crmObiektPowiazany per chosen record to the current
 * event's link collection. Per-type settings come from CrmRegistry.Konfiguracje, keyed by the
 * type's short name, and supply the id and label fields plus the table names stored on each link.
 * A record already linked by id and table is not added again.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.CRM.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.UiTargets;
using DevExpress.XtraEditors;


namespace SELTENIX.ERP.CRM.Client.Commands
{
    public class PodlaczObiektCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            // Offline installations get none of these commands. Otherwise they apply only where
            // the scope edits exactly one crmWydarzenie.
            if (Ops.VersionInfo.IsOffline) return false;

            if (scope is SingleBusinessViewScope && (scope as SingleBusinessViewScope).ScopedType == typeof(crmWydarzenie))
                return true;
            return false;
        }

        private crmWydarzenie crmWydarzenieCurrent
        {
            get
            {
                // Yields null when the data set has no current row or holds another type. The link
                // code below dereferences it, so it expects an event to be current.
                return Scope.DataSet.Current as crmWydarzenie;
            }
        }

        [GinaCommand(RootKey = "PodlaczCommands")]
        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Powiąż z kontrahentami")]
        [AppVars(SettingsLine = @"app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        public void cmdPowiazKontrahentow(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<SELTENIX.ERP.Mag.BO.konKontrahent>(cec);
        }

        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Powiąż z towarami")]
        [GinaCommand(RootKey = "PodlaczCommands")]
        [AppVars(SettingsLine = @"app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        public void cmdPowiazTowary(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<SELTENIX.ERP.Mag.BO.towTowar>(cec);
        }

        [AppVars(SettingsLine = @"app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Powiąż z dokumentami handlowymi")]
        [GinaCommand(RootKey = "PodlaczCommands")]
        public void cmdPowiazDokumentyHandlowe(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<SELTENIX.ERP.Mag.BO.hanDokumentHandlowy>(cec);
        }

        [GinaCommand(RootKey = "PodlaczCommands")]
        [AppVars(SettingsLine = @"app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        public void cmdPowiazDokumentyMagazynowe(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<SELTENIX.ERP.Mag.BO.magDokumentMagazynowy>(cec);
        }

        [AppVars(SettingsLine = @"app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        [GinaCommand(RootKey = "PodlaczCommands")]
        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Powiąż z zamówieniami")]
        public void cmdPowiazZamowienia(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<SELTENIX.ERP.Mag.BO.hanZamowienie>(cec);
        }

        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Powiąż z pracownikami")]
        [GinaCommand(RootKey = "PodlaczCommands")]
        [AppVars(SettingsLine = @"app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        public void cmdPowiazPracownikow(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<SELTENIX.ERP.Mag.BO.praPracownik>(cec);
        }

        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Powiąż z kontaktami")]
        [AppVars(SettingsLine = @"app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        [GinaCommand(RootKey = "PodlaczCommands")]
        public void cmdPowiazKontakty(CommandExecutionContext cec)
        {
            // The distinct name selects a named variant of the konKontakt list; the key into
            // CrmRegistry is still the type name.
            BeginWybierzObiekty<SELTENIX.ERP.Mag.BO.konKontakt>("OsobyKontaktowe", cec);
        }

        [AppVars(SettingsLine = @"app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        [GinaCommand(RootKey = "PodlaczCommands")]
        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Powiąż z rozrachunkami")]
        public void cmdPowiazRozrachunki(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<SELTENIX.ERP.Mag.BO.hanRozrachunek>(cec);
        }

        [GinaCommand(RootKey = "PodlaczCommands")]
        [AppVars(SettingsLine = @"app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Powiąż z fakturami archiwalnymi zakupu")]
        public void cmdPowiazFakturyZakupuArchiwalne(CommandExecutionContext cec)
        {
            // Both archive-invoice commands reuse the hanDokumentHandlowy configuration. Their
            // links get the same table name as plain trade documents, so a document already linked
            // through either command counts as linked.
            BeginWybierzObiekty<SELTENIX.ERP.Mag.BO.hanDokumentHandlowy>("FakturaNierejestrowanaZakupu", cec);
        }

        [GinaCommand(RootKey = "PodlaczCommands")]
        [AppVars(SettingsLine = @"app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Powiąż z fakturami archiwalnymi sprzedaży")]
        public void cmdPowiazFakturySprzedazyArchiwalne(CommandExecutionContext cec)
        {
            BeginWybierzObiekty<SELTENIX.ERP.Mag.BO.hanDokumentHandlowy>("FakturaNierejestrowanaSprzedazy", cec);
        }

        private void BeginWybierzObiekty<T>(CommandExecutionContext cec)
        {
            // An empty distinct name tells the overload below to leave the select form's
            // DistinctName unset.
            BeginWybierzObiekty<T>("",cec);
        }

        private void BeginWybierzObiekty<T>(string distinctName, CommandExecutionContext cec)
        {
            // Read once per command, before the form opens; the Select handler below closes over
            // this configuration.
            KonfiguracjaObiektuPowiazanego konf = CrmRegistry.Konfiguracje[typeof(T).Name];
            SelectScope form = new SelectScope(Scope) { ScopedType = typeof(T) };
            form.SelectMode = SelectModeEnum.Multiple;
            form.DefaultUiTarget = ModalTarget.Main;
            if (distinctName != "") form.DistinctName = distinctName;
            form.AddCommandHandler(ExecutionStage.After, "Select", (o, e) =>
            {
                // Selected rows are first gathered into a dictionary of id to display name; Add
                // throws if two focused rows carry the same id.
                Dictionary<long, string> keys = new Dictionary<long, string>();

                foreach (PropertyAccessor selPa in form.DataSet.ObjectsInFocus.PropertyAccessors)
                {
                    // The unboxing cast needs the configured id field to hold a boxed long
                    // exactly; an int or a null value fails here.
                    long id = (long)selPa[konf.IdFieldName];
                    string name = (string)selPa[konf.LookupFieldName];
                    keys.Add(id, name);
                }
                foreach (var kp in keys)
                {
                    // Ids already linked to the event are skipped, so repeated selection adds no
                    // second link. The check is by id and table.
                    if (this.CzyJestPowiazany(kp.Key, konf))
                        continue;

                    // AddNew appends the link to the current event's collection; this handler
                    // saves nothing itself.
                    crmObiektPowiazany powiazany = crmWydarzenieCurrent.crmObiektPowiazanys.AddNew();
                    powiazany.Id = kp.Key;
                    powiazany.NazwaTabeli = konf.TableName;
                    powiazany.NazwaTabeliWyswietlana = konf.DisplayTypeName;
                    powiazany.NazwaObiektu = kp.Value;
                    powiazany.IdWydarzenia = -1;
                }
            });
            // The command finishes from the form's completion callback, which passes its args on,
            // not when this method returns.
            form.BeginRun((o, e) => cec.Finished(e));
        }

        /// <summary>
        /// Linear scan over the event's existing links. A link made here names its table; a stored
        /// one holds the table's sysTabela id.
        /// </summary>
        private bool CzyJestPowiazany(long id, KonfiguracjaObiektuPowiazanego konf)
        {
            foreach (var pow in crmWydarzenieCurrent.crmObiektPowiazanys)
            {
                // && binds tighter than ||, so the id must match and then either the table name or
                // a nonzero TableId must match. Example: a stored link with Id 7, a different
                // NazwaTabeli and a TableId equal to konf.TableId counts as linked for id 7. A
                // stored TableId of 0 can match only through the name.
                if (pow.Id == id && (pow.NazwaTabeli == konf.TableName || pow.TableId != 0 && pow.TableId == konf.TableId))
                    return true;
            }
            return false;
        }
    }
}
