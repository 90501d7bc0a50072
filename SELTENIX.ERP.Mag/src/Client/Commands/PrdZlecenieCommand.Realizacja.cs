/*
 * Registers client commands for a browser of prdZlecenie records. The commands check whether the
 * current order can be carried out, issue stock for it and receive stock for it, each by sending a
 * server command and reacting to its result. FitsScope limits the provider to that browser, and
 * AfterCommandsRegistered hooks the scope's AfterRefresh so the three commands are enabled or
 * disabled from the current record's KodStatusu. The wydanie and przyjęcie commands read
 * IdTypuDokumentu and hand off to the kompletacja or dekompletacja handlers in the other part of
 * this class. Shortage results are wrapped in BrakiBindable rows and shown in a view, and after a
 * successful operation PokazPowiazane opens the warehouse documents linked to the order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Csla;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.Client.Editors.Produkcja;


namespace SELTENIX.ERP.Mag.Client.Commands
{
    partial class RealizacjaZleceniaKompletacjiCommand : RegisteredCommandsProvider
    {
        /// <summary>
        /// Localized message keys used by the commands in both parts of this class, each with its
        /// Polish text in PL.
        /// </summary>
        public static LocalizationKey lkZnalezionoBraki = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Business, Key = "ZnalezionoBraki", PL = "Znaleziono braki" };
        public static LocalizationKey lkNieUdaloSieWykonacKompletacji = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Business, Key = "NieUdaloSieWykonacKompletacji", PL = "Nie udało się wykonać kompletacji" };
        public static LocalizationKey lkZlecenieZostaloWykonane = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Business, Key = "ZlecenieZostaloWykonane", PL = "Zlecenie zostało wykonane" };
        public static LocalizationKey lkWydanoSkladniki = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Business, Key = "WydanoSkladniki", PL = "Wydano składniki" };
        public static LocalizationKey lkWydanoProdukty = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Business, Key = "WydanoProdukty", PL = "Wydano produkty" };
        /// <summary>
        /// Pattern key whose {0} is filled by Localize(numer) with the order number. The result
        /// serves as both the printed report's title and its file name.
        /// </summary>
        public static LocalizationPattern1 lkZestawienieBrakowZlecenia = new LocalizationPattern1("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Business, Pattern = "ZestawienieBrakowZlecenia.{0}", PL = "Zestawienie braków zlecenia {0}" };
        public static LocalizationKey lkMoznaZrealizowacWybraneZlecenie = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Business, Key = "MoznaZrealizowacWybraneZlecenie", PL = "Można zrealizować wybrane zlecenie" };
        public static LocalizationKey lkWybranegoZleceniaNieMoznaZrealizowac = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Business, Key = "WybranegoZleceniaNieMoznaZrealizowac", PL = "Wybranego zlecenia nie można zrealizować" };
        public static LocalizationKey lkWpiszNumeryPartiiIDatyWaznosci = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Business, Key = "WpiszNumeryPartiiIDatyWaznosci", PL = "Wprowadź numery partii i daty ważności dla wybranych produktów" };
        public static LocalizationKey lkPoprawBledyWParametrachPartii = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Business, Key = "PoprawBledyWParametrachPartii", PL = "Popraw błędy w parametrach partii produktów" };

        /// <summary>
        /// Wraps one BrakiResult so the shortages view can bind its columns through the [Bind]
        /// properties. Every getter reads straight from Brak, so Brak must be set before the row is
        /// shown.
        /// </summary>
        public class BrakiBindable
        {
            public BrakiResult Brak;
            [Bind]
            public string NazwaTowaru { get { return Brak.NazwaTowaru; } }
            [Bind]
            public string IndeksTowaru { get { return Brak.IndeksTowaru; } }
            [Bind]
            public string NazwaMagazynu { get { return Brak.NazwaMagazynu; } }
            /// <summary>
            /// Shortfall is required minus available. For example, 10 required and 7.5 available
            /// gives 2.5, shown with three decimals, while 7 required and 10 available gives -3, so
            /// the cell stays empty (null).
            /// </summary>
            [Bind(FormatString = "n3")]
            public decimal? IleZabraklo { get { decimal brak = Brak.IloscWymagana - Brak.IloscDostepna; if (brak > 0) return brak; else return null; } }
            [Bind]
            public string NazwaJednostkiMiary { get { return Brak.NazwaJednostki; } }

        }

        /// <summary>
        /// Accepts only a browser scope whose scoped type is prdZlecenie. Because &amp;&amp;
        /// short-circuits, the IBusinessScope cast runs only after the BrowserScope check has
        /// passed.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope is BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(prdZlecenie);
        }

        /// <summary>
        /// Asks the server whether the current order can be carried out. On success it reports this
        /// in a message box; otherwise it lists the shortages in a view that also offers a print
        /// command.
        /// </summary>
        [CommandLocalization(DisplayName = "Czy można zrealizować zlecenie", LanguageSymbol = "Pl")]
        [GinaCommand(RootKey = "Operacje", IsDsCurrent = true)]
        public void cmdCzyMoznaZrealizowacZlecenie(CommandExecutionContext cec)
        {
            // The current row id is cast to long. The command runs asynchronously, and all UI work
            // happens in its callback.
            var idZlecenia = (long)Scope.DataSet.CurrentId;
            CzyMoznaZrealizowacZlecenieCommand cmd = new CzyMoznaZrealizowacZlecenieCommand();
            cmd.IdZlecenia = idZlecenia;
            cmd.BeginExecute((o, e) =>
            {
                // On error, the context is finished with the failure so the framework reports it;
                // without a context, the error is processed directly.
                if (e.Error != null)
                {
                    if (cec != null)
                        cec.Finished(e);
                    else
                        e.Process();
                }
                else
                {
                    // Order number read here and captured by the print action below, which uses it
                    // for the report title and file name.
                    var numer = cec.Command.Scope.DataSet.Current.GetPropertyValue("Numer") as string;
                    if (e.Object.MoznaZrealizowac)
                        new MsgBox() { MessageText = lkMoznaZrealizowacWybraneZlecenie.Localize() }.Show();
                    else
                    {
                        var braki = new List<BrakiBindable>();
                        foreach (var brak in e.Object.Braki)
                            braki.Add(new BrakiBindable() { Brak = brak });
                        // Shows the shortage rows in a view named ZestawienieBrakow. The third
                        // argument configures the view before it is displayed, setting its header
                        // text and adding the DrukujWidok command.
                        braki.BeginShowEx("ZestawienieBrakow", (o2, e2) => { }, vs =>
                        {
                            vs.CustomUiInfo = new CustomScopeInfo(vs) { HeaderTextFunc = () => lkWybranegoZleceniaNieMoznaZrealizowac.Localize() };
                            vs.InputCommands.Add(new CommandObject()
                            {
                                Name = "DrukujWidok",
                                Attribute = new GinaCommandAttribute(),
                                InvokedAction = c =>
                                {
                                    var scope = c.Command.Scope;
                                    // Looks up the AktualnyWidok report, then runs it against the
                                    // shortages view's scope. The print command's context is
                                    // finished whether or not the lookup failed, passing on any
                                    // error.
                                    Cops.Reports.BeginGetReport("AktualnyWidok", (o3, e3) =>
                                    {
                                        if (e3.Error == null)
                                        {
                                            var raport = e3.Key;
                                            Cops.Reports.BeginExecuteReport(raport, new ReportExecutionItems() { scope = scope, customTitle = lkZestawienieBrakowZlecenia.Localize(numer), documentFileName = lkZestawienieBrakowZlecenia.Localize(numer) }, (oo, ee) => { });
                                        }
                                        c.Finished(e3);
                                    });
                                }
                            });
                        });
                    }
                    // The outer command finishes right after the message box or view has been
                    // started, without waiting for the user to close it.
                    cec.Finished();
                }
            });
        }

        /// <summary>
        /// After each refresh of the browser, the three realizacja commands are switched on or off
        /// from the current record's status, always under the key NieDotyczy. With no current
        /// record, nothing changes.
        /// </summary>
        public override void AfterCommandsRegistered()
        {
            Scope.AddHandler(ScopeEvent.AfterRefresh, new EventHandler((o, e) =>
                {
                    object dokument = Scope.DataSet.Current;

                    if (dokument != null)
                    {
                        int idTypuDokumentu = (int)dokument.GetPropertyValue("IdTypuDokumentu");
                        object kodStatusu = dokument.GetPropertyValue("KodStatusu");
                        string status = null;
                        if (kodStatusu != null) status = kodStatusu.ToString();
                        bool isKompletacja = idTypuDokumentu == 54;
                        // No status or "1" enables checking and wydanie but not przyjęcie. "2"
                        // enables only przyjęcie. "3" and "4" disable all three. Any other value
                        // enables all three.
                        if (status == null | status == "1")
                        {
                            Scope.Commands[cmdCzyMoznaZrealizowacZlecenie].SetEnabled("NieDotyczy", true);
                            Scope.Commands[cmdRealizujWydanie].SetEnabled("NieDotyczy", true);
                            Scope.Commands[cmdRealizujPrzyjecie].SetEnabled("NieDotyczy", false);
                        }
                        else
                            if (status == "2")
                            {
                                Scope.Commands[cmdCzyMoznaZrealizowacZlecenie].SetEnabled("NieDotyczy", false);
                                Scope.Commands[cmdRealizujWydanie].SetEnabled("NieDotyczy", false);
                                Scope.Commands[cmdRealizujPrzyjecie].SetEnabled("NieDotyczy", true);
                            }
                            else if (status == "3")
                            {
                                Scope.Commands[cmdCzyMoznaZrealizowacZlecenie].SetEnabled("NieDotyczy", false);
                                Scope.Commands[cmdRealizujWydanie].SetEnabled("NieDotyczy", false);
                                Scope.Commands[cmdRealizujPrzyjecie].SetEnabled("NieDotyczy", false);
                            }
                            else if (status == "4")
                            {
                                Scope.Commands[cmdCzyMoznaZrealizowacZlecenie].SetEnabled("NieDotyczy", false);
                                Scope.Commands[cmdRealizujWydanie].SetEnabled("NieDotyczy", false);
                                Scope.Commands[cmdRealizujPrzyjecie].SetEnabled("NieDotyczy", false);
                            }
                            else
                            {
                                Scope.Commands[cmdCzyMoznaZrealizowacZlecenie].SetEnabled("NieDotyczy", true);
                                Scope.Commands[cmdRealizujWydanie].SetEnabled("NieDotyczy", true);
                                Scope.Commands[cmdRealizujPrzyjecie].SetEnabled("NieDotyczy", true);
                            }
                    }
                }));
        }

        /// <summary>
        /// Routes to an issue handler by document type. Type id 54 takes the kompletacja path, any
        /// other value the dekompletacja path, and nothing runs when no record is current.
        /// </summary>
        [CommandLocalization(DisplayName = "Relizuj wydanie", LanguageSymbol = "Pl")]
        [GinaCommand(RootKey = "Operacje", IsDsCurrent = true)]
        [PermissionsBusiness(Action = "Realizuj", BoType = typeof(prdZlecenie))]
        public void cmdRealizujWydanie(CommandExecutionContext cec)
        {
            var dokument = Scope.DataSet.Current;
            if (dokument != null)
            {
                int idTypuDokumentu = (int)dokument.GetPropertyValue("IdTypuDokumentu");
                object kodStatusu = dokument.GetPropertyValue("KodStatusu");
                bool isKompletacja = idTypuDokumentu == 54;
                if (isKompletacja)
                    RealizujWydanieDoKompletacji(cec);
                else
                    RealizujWydanieDoDekompletacji(cec);
            }
        }

        /// <summary>
        /// Opens a magDokumentMagazynowy browser in the main target, filtered to the given order
        /// and showing a message from scopeMessageKey. idDokumentuToSelect sets the row to select;
        /// the wydanie handlers pass 0.
        /// </summary>
        private void PokazPowiazane(long IdZlecenia, long idDokumentuToSelect, LocalizationKey scopeMessageKey)
        {
            BrowserScope bs = new BrowserScope(Scope);
            bs.ScopedType = typeof(magDokumentMagazynowy);
            bs.DistinctName = "PowiazaneDokumentyMagazynowe";
            bs.UiTarget = ModalTarget.Main;
            bs.UidToSelect = idDokumentuToSelect;
            // The filter condition is built as text from the numeric id. For example, order 42
            // gives magDokumentMagazynowy.IdZlecenia=42.
            bs.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = string.Format("magDokumentMagazynowy.IdZlecenia={0}", IdZlecenia.ToString()) };
            bs.Messages.Add(new GinaMessage() { Message = scopeMessageKey.Localize(), Name = scopeMessageKey.Key });
            bs.BeginRun((o, e) =>
            {
                // Errors from opening the browser are shown to the user; no other result is
                // handled.
                if (e.Error != null) Cops.Ui.MsgException(e.Error);
            });
        }

        /// <summary>
        /// Same routing as cmdRealizujWydanie: type 54 goes to RealizujPrzyjeciePoKompletacji, and
        /// any other type goes to RealizujPrzyjecieDekompletacji.
        /// </summary>
        [CommandLocalization(DisplayName = "Relizuj przyjęcie", LanguageSymbol = "Pl")]
        [GinaCommand(RootKey = "Operacje", IsDsCurrent = true)]
        [PermissionsBusiness(Action = "Realizuj", BoType = typeof(prdZlecenie))]
        public void cmdRealizujPrzyjecie(CommandExecutionContext cec)
        {
            var dokument = Scope.DataSet.Current;
            if (dokument != null)
            {
                int idTypuDokumentu = (int)dokument.GetPropertyValue("IdTypuDokumentu");
                bool isKompletacja = idTypuDokumentu == 54;
                if (isKompletacja)
                    RealizujPrzyjeciePoKompletacji(cec);
                else
                    RealizujPrzyjecieDekompletacji(cec);
            }
        }
    }


}
