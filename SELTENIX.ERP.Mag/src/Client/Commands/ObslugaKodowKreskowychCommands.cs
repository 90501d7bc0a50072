/*
 * Implements barcode (EAN) commands for business views: reading a scanned code into the current
 * document, document position, stock count (magRemanent) or contractor; finding a record by code
 * in goods and contractor lists; and adding a code to a goods record. Each command opens the
 * "WprowadzKodEanTowaruView" form scope and does its real work in that form's AfterClose handler,
 * reading whatever the form left in its Elements dictionary. The document path runs from
 * cmdOdczytKoduEan through ObsluzDokument or ObsluzRemanent into helpers that set goods, price and
 * batch specification lines, then recalculate and validate. Behaviour is chosen by configuration
 * values cast to TrybEnum. FitsScope and CommandMethodsToRegister decide which command a scope
 * receives, and the Scope property, backed by boy, is the state every command method reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using DevExpress.XtraNavBar;
using System.Windows.Forms;
using Csla.Rules.CommonRules;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.Mag.WinForms;
using SELTENIX.ERP.Mag.Client.Editors.Common;


namespace SELTENIX.ERP.Mag.Client.Commands
{                
	/// <summary>
	/// Command provider for barcode handling. Its command methods are handed to the framework
	/// through CommandMethodsToRegister. The static helpers UstawTowar, UstawCene, WalidujPozycje
	/// and DodajPartieDoPozycji are public, so code outside this class can reuse them.
	/// </summary>
	internal class ObslugaKodowKreskowychCommands : IRegisteredCommandsProvider, ICommandsProvider
	{                
        /// <summary>
        /// Module name passed to most LocalizationKey instances below. The last two keys pass the
        /// same text as a literal instead of reading this field, so a change to the module name has
        /// to be made in both places.
        /// </summary>
        private static string moduleName = "SELTENIX.ERP.Mag";

		/// <summary>
		/// Message keys resolved through the localization module. Keys that also set PL carry their
		/// own Polish text; the others rely on text stored elsewhere. The key strings of the two
		/// "CzyDodac" messages end with a question mark, so any stored translations must use
		/// exactly that spelling.
		/// </summary>
		public static LocalizationKey lkNieZnalezionoTowaruZWprowadzonymKodemKreskowym = new LocalizationKey(moduleName) {PurposeEnum = LocalizationPurposeEnum.Message, Key = "NieZnalezionoTowaruZWprowadzonymKodemKreskowym"};
		public static LocalizationKey lkNieZnalezionoTowaruZWprowadzonymKodemKreskowymCzyDodacNowy = new LocalizationKey(moduleName) { PurposeEnum = LocalizationPurposeEnum.Message, Key = "NieZnalezionoTowaruZWprowadzonymKodemKreskowymCzyDodacNowy?" };
		public static LocalizationKey lkNieZnalezionoKontrahentaZWprowadzonymKodemKreskowymCzyDodacNowy = new LocalizationKey(moduleName) { PurposeEnum = LocalizationPurposeEnum.Message, Key = "NieZnalezionoKontrahentaZWprowadzonymKodemKreskowymCzyDodacNowego?" };
		public static LocalizationKey lkZnalezionoTowarPozaZakresemFiltrowania = new LocalizationKey(moduleName) { PurposeEnum = LocalizationPurposeEnum.Message, Key = "ZnalezionoTowarPozaZakresemFiltrowania" };
		public static LocalizationKey lkZnalezionyKontrahentPozaZakresemFiltrowania = new LocalizationKey(moduleName) { PurposeEnum = LocalizationPurposeEnum.Message, Key = "ZnalezionoKontrahentaPozaZakresemFiltrowania" };
		public static LocalizationKey lkKodKreskowyZInnegoTowaru = new LocalizationKey(moduleName) { PurposeEnum = LocalizationPurposeEnum.Message, Key = "KodKreskowyZInnegoTowaru", PL = "Kod kreskowy z innego towaru" };
		public static LocalizationKey lkKodKreskowyMaInnaJednostkeMiary = new LocalizationKey(moduleName) { PurposeEnum = LocalizationPurposeEnum.Message, Key = "KodKreskowyMaInnaJednostkeMiary", PL = "Kod kreskowy z inną jednostką miary" };
        /// <summary>
        /// Unlike the keys above, this one is marked as a Title rather than a Message. It is the
        /// text shown when search mode finds no matching position on a document or stock count.
        /// </summary>
        public static LocalizationKey lkNieZnalezionoTowaruNaDokumencie = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Title, Key = "NieZnalezionoTowaruNaDokumencie", PL = "Nie znaleziono towaru na dokumencie" };
        public static LocalizationKey lkTrwaPobieranieCenyZakupu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Title, Key = "TrwaPobieranieCenyZakupu", PL = "Trwa pobieranie ceny zakupu. Proszę czekać" };

        /// <summary>
        /// Mode read from configuration ("Towary.EAN.TrybNaDokumentach" for documents,
        /// "Towary.EAN.TrybNaRemanentach" for stock counts). It is obtained by an unboxing cast, so
        /// the stored value must be a boxed TrybEnum or int with one of these numbers.
        /// Inkrementacja adds the code's quantity, Szukanie only locates a line, Dekrementacja
        /// subtracts, and DodajPozycje always adds a new position in ObsluzDokument.
        /// </summary>
        public enum TrybEnum { Inkrementacja = 1, Szukanie = 2, Dekrementacja = 3, DodajPozycje = 4 }

        /// <summary>
        /// Backing field of the Scope property. CommandMethodsToRegister, Evaluate and the command
        /// methods all read it, so it has to be assigned before any of them run.
        /// </summary>
        private Scope boy;

        /// <summary>
        /// Reads a barcode into whatever the current single-record view shows. The form result
        /// decides the branch. A contractor receives the raw code. A trading document editor
        /// receives a found contractor. A code unknown to the goods tables can still create a batch
        /// line on a position. A known code either goes to ObsluzRemanent, is applied to the
        /// current position, or is handed to ObsluzDokument. The command reports completion when
        /// the form's run finishes.
        /// </summary>
        [AppVars(SettingsLine = "!app:SELTENIX.Faktura")]
        [GinaCommand]
        public void cmdOdczytKoduEan(CommandExecutionContext cec)
		{                
			// dok is the current object viewed as a trading or warehouse document. It is null when
			// the current object is a position or a contractor, and is passed as-is to
			// ObsluzDokument on the document path.
			SingleBusinessViewScope scope = cec.Command.Scope.Cast<SingleBusinessViewScope>();
			IDokumentHandlowoMagazynowy dok = scope.DataSet.Current as IDokumentHandlowoMagazynowy;

			FormScope form = new FormScope(Scope, "WprowadzKodEanTowaruView");
                
            if (Scope.DataSet.Current is magRemanent)
            {
                form.DistinctName = "Doc";                
                form.Elements["DocType"] = "Remanent";
            }
            else if (Scope.DataSet.Current is IDokument)
            {
                form.DistinctName = "Doc";                
                form.Elements["DocType"] = "Dokument";
            }
            else if (Scope.DataSet.Current is IPozycjaDokumentu)
            {
                form.DistinctName = "Doc";                
                form.Elements["DocType"] = "Pozycja";
            }
            else if (Scope.DataSet.Current is konKontrahent)
            {
                form.DistinctName = "Kon";
                form.Elements["DocType"] = "Kontrahent";
            }

			form.ParentScope = scope;
			// Runs once the form has closed. Branches are tried in order. A current contractor
			// with a "KodKreskowy" result gets that code stored. A "konKontrahent" result is
			// passed to a trading document presenter. A "towKodKreskowy" entry starts the goods
			// handling. When none of these keys is present, nothing happens.
			form.AfterClose += delegate
			{
                // Marks "code not found, show a message". It is set when the form returned no
                // towKodKreskowy, and cleared once the raw code has been turned into a batch
                // specification line.
                bool nasz = false;
                if (Scope.DataSet.Current is konKontrahent && form.Elements.ContainsKey("KodKreskowy"))
                    (Scope.DataSet.Current as konKontrahent).KodKreskowy = (string)form.Elements["KodKreskowy"];
                else if (form.Elements.ContainsKey("konKontrahent") && (Scope.AsViewScope().Presenter as hanDokumentHandlowyEditorPresenter) != null)
                    (Scope.AsViewScope().Presenter as hanDokumentHandlowyEditorPresenter).UstawKontrahent(Scope.DataSet.Current as hanDokumentHandlowy, (konKontrahent)form.Elements["konKontrahent"]);
                else if (form.Elements.ContainsKey("towKodKreskowy"))
                {
                    // A key that is present with a null value means the form found no barcode
                    // record for the typed code. That case falls back to the raw code in
                    // Elements["Kod"].
                    towKodKreskowy kk = form.Elements.GetOrDefault("towKodKreskowy") as towKodKreskowy;

                    if (kk == null)
                    {
                        nasz = true;


                        // The raw-code fallback applies only on a position view, and only when the
                        // typed code is non-empty. An empty string skips straight to the not-found
                        // message.
                        if (form.Elements["DocType"] != null && ((string)form.Elements["DocType"]) == "Pozycja" && form.Elements["Kod"] != null && ((string)form.Elements["Kod"]) != "")
                        {
                            IPozycjaDokumentuPartia poz = scope.DataSet.Current as IPozycjaDokumentuPartia;
                            IDokument dok1 = poz.IDokument;

                            // Only documents with an odd IdTypuDokumentu take this path. For even
                            // type ids, nasz stays true and the not-found message is shown.
                            if (dok1.IdTypuDokumentu % 2 == 1)
                            {
                                if (poz.TowarSimple != null)
                                {
                                    // Looks for a specification line that already carries the
                                    // typed code. For single-batch goods with the
                                    // "TakJakKodKreskowy" setting on, it matches the batch number.
                                    // Otherwise it matches the line's barcode. The first hit is
                                    // used.
                                    magSpecyfikacjaPartiiDokumentu sp = null;
                                    foreach (magSpecyfikacjaPartiiDokumentu i in poz.magSpecyfikacjaPartiiDokumentus)
                                    {
                                        if (poz.TowarSimple.CzyPojedynczaPartia && (bool)Cops.Configurations["Towary.NumeracjaPartii.TakJakKodKreskowy"])
                                        {
                                            if (i.NumerPartii == (string)form.Elements["Kod"])
                                            {
                                                sp = i;
                                                break;
                                            }
                                        }
                                        else if (i.KodKreskowy == (string)form.Elements["Kod"])
                                        {
                                            sp = i;
                                            break;
                                        }
                                    }

                                    // For single-batch goods, the line currently selected in the
                                    // batch presenter can take the code instead of a new line
                                    // being added. With "TakJakKodKreskowy", a line whose
                                    // NumerPartii is empty or "<auto>" gets the code as both batch
                                    // number and, if empty, barcode. Without that setting, a line
                                    // whose barcode is empty gets the code. Either way that line
                                    // replaces any earlier match.
                                    if (poz.TowarSimple.CzyPojedynczaPartia)
                                    {
                                        ISecyfikacjaPartiiDokumentu presenter = cec.Command.Scope.AsViewScope().Presenter as ISecyfikacjaPartiiDokumentu;
                                        if (presenter != null)
                                        {
                                            magSpecyfikacjaPartiiDokumentu biezaca = presenter.Current();
                                            if (biezaca != null)
                                            {
                                                if ((bool)Cops.Configurations["Towary.NumeracjaPartii.TakJakKodKreskowy"])
                                                {
                                                    if (string.IsNullOrEmpty(biezaca.NumerPartii) || biezaca.NumerPartii == "<auto>")
                                                    {
                                                        biezaca.NumerPartii = (string)form.Elements["Kod"];
                                                        if (string.IsNullOrEmpty(biezaca.KodKreskowy))
                                                            biezaca.KodKreskowy = (string)form.Elements["Kod"];
                                                        sp = biezaca;
                                                    }
                                                }
                                                else if (string.IsNullOrEmpty(biezaca.KodKreskowy))
                                                {
                                                    biezaca.KodKreskowy = (string)form.Elements["Kod"];
                                                    sp = biezaca;
                                                }
                                            }
                                        }
                                    }

                                    // Nothing matched, so a new specification line is added. Batch
                                    // validation is switched on only for single-batch goods. The
                                    // batch number is loaded through NumerPartiiProperty.Load: it
                                    // is the code itself when "TakJakKodKreskowy" is set,
                                    // otherwise the "<auto>" placeholder.
                                    if (sp == null)
                                    {
                                        sp = poz.magSpecyfikacjaPartiiDokumentus.AddNew();

                                        if (poz.TowarSimple.CzyPojedynczaPartia)
                                            sp.CzyWalidowacPartie = true;
                                        else
                                            sp.CzyWalidowacPartie = false;

                                        sp.KodKreskowy = (string)form.Elements["Kod"];
                                        if (poz.TowarSimple.CzyPojedynczaPartia && (bool)Cops.Configurations["Towary.NumeracjaPartii.TakJakKodKreskowy"])
                                            magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(sp, sp.KodKreskowy);
                                        else
                                            magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(sp, "<auto>");
                                        // The line receives a Clone of the goods' category, not
                                        // the goods' own instance.
                                        if (poz.TowarSimple.parKategoria != null)
                                            sp.parKategoria = poz.TowarSimple.parKategoria.Clone();
                                    }
                                    else
                                    {
                                        //tutaj aktualizuj
                                        if (poz.TowarSimple.CzyPojedynczaPartia == false)
                                        {
                                            TrybEnum tryb = (TrybEnum)Cops.Configurations["Towary.EAN.TrybNaDokumentach"];
                                            switch (tryb)
                                            {
                                                case TrybEnum.Inkrementacja:
                                                    sp.Ilosc += kk.Ilosc;
                                                    break;
                                                case TrybEnum.Dekrementacja:
                                                    if (sp.Ilosc > 0) sp.Ilosc -= kk.Ilosc;
                                                    break;
                                            }
                                        }
                                    }                                    


                                    if (kk != null) magSpecyfikacjaPartiiDokumentu.IdKoduProperty.Load(sp, kk.IdKodu);
                                    
                                    // Recalculates the position's quantity from its specification
                                    // lines. This must happen after the line has been added or
                                    // changed so the position total reflects it.
                                    poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();

                                    // The raw code has been turned into a batch line, so the
                                    // not-found message below is suppressed.
                                    nasz = false;
                                    // Each command is optional. It runs only when the hosting
                                    // scope registered it under exactly this name.
                                    if (scope.Commands.ContainsKey("PokazPartie"))
                                    {
                                        scope.Commands["PokazPartie"].Execute();
                                    }

                                    // Making sp the current line is deferred through
                                    // Sync.SynchronizeDelayed rather than done immediately. It
                                    // only happens when the presenter implements
                                    // IExecuteAfterReadEanProvider.
                                    Sync.SynchronizeDelayed(50, () =>
                                    {
                                        IExecuteAfterReadEanProvider provider = scope.Presenter as IExecuteAfterReadEanProvider;
                                        if (provider != null) provider.SetCurrentAfterReadEan(sp);
                                    });
                                }
                            }
                        }

                        if (nasz)
                        {
                            var yy = new MsgBox() { LocalizationKey = lkNieZnalezionoTowaruZWprowadzonymKodemKreskowym, BoxType = MsgBoxType.OkOnly };
                            yy.Show();
                        }
                    }
                    else
                    {
                        // A barcode record was found. If a stock count is current, all further
                        // handling goes to ObsluzRemanent, which uses the stock-count mode setting
                        // instead of the document one.
                        magRemanent currentRemanent = Scope.DataSet.Current as magRemanent;
                        if (currentRemanent != null)
                        {
                            ObsluzRemanent(scope, currentRemanent, kk);
                        }
                        else
                        {
                            if (kk.criteria is towKodKreskowy.KodKreskowyCriteria)
                            {
                                towKodKreskowy.KodKreskowyCriteria kc = (towKodKreskowy.KodKreskowyCriteria)kk.criteria;
                                if (form.Elements["DocType"] != null && ((string)form.Elements["DocType"]) == "Pozycja")
                                {
                                    IPozycjaDokumentuPartia poz = scope.DataSet.Current as IPozycjaDokumentuPartia;
                                    IDokumentHandlowoMagazynowy dok1 = poz.IDokument as IDokumentHandlowoMagazynowy;
                                    
                                    // A position that already has goods or a unit is never
                                    // switched. A different goods id, or a unit id different from
                                    // the code's unit, only shows a message and changes nothing. A
                                    // position id of 0 or less counts as "not set yet".
                                    if (poz.IdTowaru > 0 && kc.towTowar.IdTowaru != poz.IdTowaru)
                                    {
                                        var yy = new MsgBox() { LocalizationKey = lkKodKreskowyZInnegoTowaru, BoxType = MsgBoxType.OkOnly };
                                        yy.Show();
                                    }
                                    else if(poz.IdJednostkiMiary > 0 && poz.IdJednostkiMiary != kk.towJednostkaMiary.IdJednostkiMiary)
                                    {
                                        var yy = new MsgBox() { LocalizationKey = lkKodKreskowyMaInnaJednostkeMiary, BoxType = MsgBoxType.OkOnly };
                                        yy.Show();
                                    }
                                    else if (kc.towTowar != null)
                                    {
                                        towTowar towar = kc.towTowar;
                                        // Empty position: goods, unit id, unit name and
                                        // divisibility are taken from the code. The price comes
                                        // from the code's own price list for sales documents when
                                        // CzyCenaIndywidualna is set; otherwise UstawCene computes
                                        // it.
                                        if (poz.IdTowaru <= 0)
                                        {
                                            poz.towTowar = towar;
                                            PozycjaDokumentu.UstawTowarSimple(poz, poz.towTowar);
                                            poz.IdJednostkiMiary = kk.towJednostkaMiary.IdJednostkiMiary;
                                            poz.NazwaJednostkiMiary = kk.NazwaJednostki;
                                            poz.CzyPodzielna = kk.towJednostkaMiary.CzyPodzielna;

                                            // The first code price whose price type equals the
                                            // document's price type is used. It is applied only
                                            // when its net price exists and is above zero;
                                            // otherwise the position keeps its current price. The
                                            // loop stops at that first match either way.
                                            if (dok1.KierunekDokumentuE == KierunekDokumentuEnum.Sprzedaz && kk.CzyCenaIndywidualna)
                                            {
                                                var dok2 = poz.IDokument as IDokumentSprzedazy;
                                                foreach (towCenaKoduKreskowego tckk in kk.towCenaKoduKreskowegos)
                                                    if (tckk.IdTypuCeny == dok2.IdTypuCeny)
                                                    {
                                                        if(tckk.CenaNetto.HasValue && tckk.CenaNetto > 0) poz.CenaNetto = tckk.CenaNetto;
                                                        break;
                                                    }
                                            }
                                            else
                                            {    
                                                ObslugaKodowKreskowychCommands.UstawCene(dok1, towar, poz);
                                            }
                                        }

                                        // A code that names a batch (magParia) is turned into a
                                        // batch line only for the document type ids listed here.
                                        // It also requires the position to be empty, or to already
                                        // hold the same goods in the code's unit.
                                        if (kc.magParia != null && (poz.IDokument.IdTypuDokumentu == 9 || poz.IDokument.IdTypuDokumentu == 57 || poz.IDokument.IdTypuDokumentu == 53 || poz.IDokument.IdTypuDokumentu == 59))
                                        {
                                            if (poz.IdTowaru <= 0 || (poz.IdTowaru == towar.IdTowaru && poz.IdJednostkiMiary == kk.towJednostkaMiary.IdJednostkiMiary))
                                            {
                                                magPartia par = kc.magParia;

                                                magSpecyfikacjaPartiiDokumentu sp = null;
                                                // The batch line is located by batch id. A new line
                                                // copies the batch number, barcode, expiry date and
                                                // parameters from the batch, and then the position
                                                // quantity, values and validation are refreshed.
                                                foreach (magSpecyfikacjaPartiiDokumentu i in poz.magSpecyfikacjaPartiiDokumentus)
                                                    if (i.IdPartii == par.IdPartii) { sp = i; break; }

                                                if (sp == null)
                                                {
                                                    sp = poz.magSpecyfikacjaPartiiDokumentus.AddNew();
                                                    sp.IdPartii = par.IdPartii;
                                                    sp.NumerPartii = par.NumerPartii;
                                                    sp.KodKreskowy = par.KodKreskowy;
                                                    sp.DataWaznosci = par.DataWaznosci;
                                                    sp.Parametry = par.Parametry;
                                                    sp.Wariant = towKodKreskowy.GetNazwaWariantu(kk);

                                                    poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                                                    poz.ObliczWartosciPozycji();
                                                    poz.Validate();
                                                }
                                                else
                                                {
                                                    // Rereading a batch that is already on the position
                                                    // changes its quantity only for multi-batch goods,
                                                    // as the document mode says. Szukanie and
                                                    // DodajPozycje leave it unchanged. Single-batch
                                                    // goods are never changed here.
                                                    if(poz.TowarSimple.CzyPojedynczaPartia == false)
                                                    {
                                                        TrybEnum tryb = (TrybEnum)Cops.Configurations["Towary.EAN.TrybNaDokumentach"];
                                                        switch (tryb)
                                                        {
                                                            case TrybEnum.Inkrementacja:
                                                                sp.Ilosc += kk.Ilosc;
                                                                break;
                                                            case TrybEnum.Dekrementacja:
                                                                if (sp.Ilosc > 0) sp.Ilosc -= kk.Ilosc;
                                                                break;
                                                        }

                                                        poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                                                        poz.ObliczWartosciPozycji();
                                                        poz.Validate();
                                                    }
                                                }

                                                // The available quantity and the code id are loaded
                                                // onto the line whether it was just created or
                                                // already existed.
                                                if (kc.IloscDostepnaPartii.HasValue)
                                                    magSpecyfikacjaPartiiDokumentu.IloscDostepnaProperty.Load(sp, kc.IloscDostepnaPartii);
                                                
                                                magSpecyfikacjaPartiiDokumentu.IdKoduProperty.Load(sp, kk.IdKodu);

                                                if (scope.Commands.ContainsKey("PokazPartie"))
                                                {
                                                    scope.Commands["PokazPartie"].Execute();
                                                }

                                                Sync.SynchronizeDelayed(50, () =>
                                                {
                                                    IExecuteAfterReadEanProvider provider = scope.Presenter as IExecuteAfterReadEanProvider;
                                                    if (provider != null) provider.SetCurrentAfterReadEan(sp);
                                                });
                                            }
                                        }
                                        else if (kc.magParia == null && poz.IDokument.IdTypuDokumentu == 24)//PrzesunZewn
                                        {
                                            foreach (magSpecyfikacjaPartiiDokumentu i in poz.magSpecyfikacjaPartiiDokumentus)
                                                if (i.IdKodu == kk.IdKodu)
                                                {
                                                    i.Ilosc += kk.Ilosc;
                                                    poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                                                    poz.ObliczWartosciPozycji();
                                                    poz.Validate();
                                                    return;
                                                }
                                            magSpecyfikacjaPartiiDokumentu sp = poz.magSpecyfikacjaPartiiDokumentus.AddNew();
                                            sp.KodKreskowy = kc.KodKreskowy;

                                            sp.Ilosc = kk.Ilosc;

                                            sp.IdKodu = kk.IdKodu;
                                            sp.Wariant = towKodKreskowy.GetNazwaWariantu(kk);

                                            magSpecyfikacjaPartiiDokumentu.IdKoduProperty.Load(sp, kk.IdKodu);

                                            poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                                            poz.ObliczWartosciPozycji();
                                            poz.Validate();
                                        }

                                        // For odd document type ids where the position's unit
                                        // equals the code's unit, the code is recorded as a
                                        // specification line. This runs after the blocks above, so
                                        // one read can pass through both.
                                        if (poz.IDokument.IdTypuDokumentu % 2 == 1 && poz.IdJednostkiMiary == kk.towJednostkaMiary.IdJednostkiMiary)
                                        {
                                            magSpecyfikacjaPartiiDokumentu sp = null;

                                            // Multi-batch goods reuse the first line with the same
                                            // barcode. Single-batch goods reuse the presenter's
                                            // current line only if it is not yet tied to a code
                                            // (IdKodu is null). In that case the line takes the
                                            // code's barcode, variant and, when present, category
                                            // parameters, and the presenter is asked to refresh
                                            // it.
                                            if (poz.TowarSimple.CzyPojedynczaPartia == false)
                                            {
                                                foreach (magSpecyfikacjaPartiiDokumentu i in poz.magSpecyfikacjaPartiiDokumentus)
                                                    if (i.KodKreskowy == kc.KodKreskowy) { sp = i; break; }
                                            }
                                            else
                                            {
                                                ISecyfikacjaPartiiDokumentu presenter = cec.Command.Scope.AsViewScope().Presenter as ISecyfikacjaPartiiDokumentu;
                                                if (presenter != null)
                                                {
                                                    magSpecyfikacjaPartiiDokumentu biezaca = presenter.Current();
                                                    if (biezaca != null && biezaca.IdKodu == null)
                                                    {
                                                        sp = biezaca;
                                                        if (kc.parKategoria != null)
                                                        {
                                                            sp.KodKreskowy = kc.KodKreskowy;
                                                            sp.parKategoria = kc.parKategoria;
                                                            sp.parKategoria.IdTabeli = 47;
                                                            sp.Parametry = kc.parKategoria.PobierzParametry();
                                                        }

                                                        sp.KodKreskowy = kc.KodKreskowy;
                                                        sp.Wariant = towKodKreskowy.GetNazwaWariantu(kk);

                                                        presenter.OdswiedzParametr(sp);
                                                    }
                                                }
                                            }

                                            // No line could be reused, so a new one is added with
                                            // the code's barcode and variant. When a category is
                                            // present, its parameters are added as well. The batch
                                            // number starts as the "<auto>" placeholder.
                                            if (sp == null)
                                            {
                                                sp = poz.magSpecyfikacjaPartiiDokumentus.AddNew();

                                                if (poz.TowarSimple.CzyPojedynczaPartia)
                                                    sp.CzyWalidowacPartie = true;
                                                else
                                                    sp.CzyWalidowacPartie = false;

                                                if (kc.parKategoria != null)
                                                {
                                                    sp.KodKreskowy = kc.KodKreskowy;
                                                    sp.parKategoria = kc.parKategoria;
                                                    sp.parKategoria.IdTabeli = 47;
                                                    sp.Parametry = kc.parKategoria.PobierzParametry();
                                                }

                                                sp.KodKreskowy = kc.KodKreskowy;
                                                sp.Wariant = towKodKreskowy.GetNazwaWariantu(kk);

                                                if (poz.TowarSimple.CzyPojedynczaPartia && (bool)Cops.Configurations["Towary.NumeracjaPartii.TakJakKodKreskowy"])
                                                    magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(sp, "<auto>");
                                                else
                                                    magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(sp, "<auto>");
                                            }
                                            else
                                            {
                                                //tutaj aktualizuj
                                                TrybEnum tryb = (TrybEnum)Cops.Configurations["Towary.EAN.TrybNaDokumentach"];
                                                switch (tryb)
                                                {
                                                    case TrybEnum.Inkrementacja:
                                                        if (poz.TowarSimple.CzyPojedynczaPartia == false)
                                                            sp.Ilosc += kk.Ilosc;
                                                        break;
                                                    case TrybEnum.Dekrementacja:
                                                        if (sp.Ilosc > 0)
                                                            sp.Ilosc -= kk.Ilosc;
                                                        break;
                                                }
                                            }

                                            // The code id is stored on the line in every case, so
                                            // a later read of the same code can find this line by
                                            // IdKodu.
                                            sp.IdKodu = kk.IdKodu;

                                            poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();

                                            // A position that still has a net price of exactly
                                            // zero triggers the scope's "PobierzCeneZakupu"
                                            // command if the scope provides one.
                                            if(poz.CenaNetto == 0)
                                            {
                                                if (scope.Commands.ContainsKey("PobierzCeneZakupu"))
                                                {
                                                    scope.Commands["PobierzCeneZakupu"].Execute();
                                                }
                                            }
                                            if (scope.Commands.ContainsKey("PokazPartie"))
                                            {
                                                scope.Commands["PokazPartie"].Execute();
                                            }

                                            Sync.SynchronizeDelayed(50, () =>
                                            {
                                                IExecuteAfterReadEanProvider provider = scope.Presenter as IExecuteAfterReadEanProvider;
                                                if (provider != null) provider.SetCurrentAfterReadEan(sp);
                                            });
                                        }
                                    }
                                }
                                else if (kc.towTowar != null)
                                {
                                    // Document-level read. When the current object is a trading
                                    // document with an odd type id and the code names a batch,
                                    // this path does nothing. Otherwise ObsluzDokument adds the
                                    // code to or finds it on the document.
                                    hanDokumentHandlowy dok1 = Scope.DataSet.Current as hanDokumentHandlowy;
                                    if (!(dok1 != null && dok1.IdTypuDokumentu % 2 == 1 && kc.magParia != null))
                                    {
                                        towTowar t = kc.towTowar;

                                        ObslugaKodowKreskowychCommands.ObsluzDokument(scope, dok, kk, t);
                                    }
                                }
                            }
                            else
                            {
                                // The goods are loaded asynchronously. A load error is shown
                                // through Cops.Ui.MsgException and the document is left unchanged.
                                towTowar.BeginGet(kk.IdTowaru, (o2, e2) =>
                                {
                                    if (e2.Error != null) Cops.Ui.MsgException(e2.Error);
                                    else
                                    {
                                        towTowar t = e2.Object;

                                        ObslugaKodowKreskowychCommands.ObsluzDokument(scope, dok, kk, t);
                                    }
                                });
                            }                            
                        }
                    }
                }
            };

			// cec.Finished is signalled from the form's run callback. Any towTowar.BeginGet
			// started inside AfterClose completes on its own callback, and this method does not
			// wait for it.
			form.BeginRun((o, e) => cec.Finished());          
        }

        /// <summary>
        /// Applies a code to a stock count. The first count line with the code's goods is processed
        /// according to "Towary.EAN.TrybNaRemanentach", made current in the editor grid, and the
        /// method returns. When no line has the goods, Szukanie shows a message, Dekrementacja does
        /// nothing, and the other modes insert a new line from the server.
        /// </summary>
        private void ObsluzRemanent(SingleBusinessViewScope scope, magRemanent rem, towKodKreskowy kk)
        {
            foreach(magPozycjaRemanentu mpr in rem.magPozycjaRemanentus)
                if(mpr.IdTowaru == kk.IdTowaru)
                {
                    TrybEnum tryb = (TrybEnum)Cops.Configurations["Towary.EAN.TrybNaRemanentach"];

                    if (tryb == TrybEnum.Inkrementacja)
                    {
                        DodajPartieRemanentu(kk, mpr);
                    }
                    else if(tryb == TrybEnum.Dekrementacja)
                    {
                        magPartiaRemanentu par = null;
                        foreach(magPartiaRemanentu pr in mpr.magPartiaRemanentus)
                        {
                            if (pr.KodKreskowy == kk.KodKreskowy && pr.IdPartii == null)
                            {
                                par = pr;
                                break;
                            }
                        }

                        // The quantity taken as current is the stated quantity, or else the system
                        // quantity. A value of exactly 0 skips the decrement. A null value still
                        // passes this test, because a lifted comparison of null with 0 is not
                        // equal.
                        decimal? dec = mpr.IloscStwierdzona ?? mpr.IloscWedlugSystemu;
                        if (dec != 0)
                        {
                            // New line quantity: current quantity minus the code quantity
                            // converted by the unit's Przelicznik, floored at zero. For example,
                            // stated 10, code quantity 2 and converter 6 give 10 - 12 = -2, which
                            // becomes 0. A null result stays null, because null <= 0 is false.
                            decimal? dec1 = (mpr.IloscStwierdzona ?? mpr.IloscWedlugSystemu) - kk.Ilosc * kk.towJednostkaMiary.Przelicznik;
                            if (dec1 <= 0) dec1 = 0;

                            // The fallback takes the first batch row with the same barcode that
                            // does have a batch id. With no such row, the converted decrement goes
                            // straight onto the count line's stated quantity.
                            if (par == null)
                            {
                                //szukanie lagodniejsze
                                foreach (magPartiaRemanentu pr in mpr.magPartiaRemanentus)
                                {
                                    if (pr.KodKreskowy == kk.KodKreskowy && pr.IdPartii != null)
                                    {
                                        par = pr;
                                        break;
                                    }
                                }

                                if(par == null)
                                {
                                    mpr.IloscStwierdzona = dec1;
                                }
                                else
                                {
                                    // On a batch row found by the fallback, the reduction starts
                                    // from the stated quantity, else the system quantity, else 0,
                                    // and never goes below zero. For example, system 5 with no
                                    // stated quantity minus 2 gives 3. The row is kept even at
                                    // zero.
                                    decimal ilosc = kk.Ilosc * kk.towJednostkaMiary.Przelicznik;

                                    par.IloscStwierdzona = Math.Max(0, (par.IloscStwierdzona ?? par.IloscWedlugSystemu ?? 0) - ilosc);

                                    if (mpr.GetParentmagRemanent() != null) mpr.GetParentmagRemanent().PrzeliczWartoscDokumentu();
                                }                                
                            }
                            else
                            {
                                // An exact-match row has its stated quantity (null counts as 0)
                                // reduced, never below zero. The row is removed once it reaches
                                // zero. For example, stated 3 minus 3 gives 0, so the row
                                // disappears. Document value is then recalculated when the parent
                                // stock count is reachable.
                                decimal ilosc = kk.Ilosc * kk.towJednostkaMiary.Przelicznik;

                                par.IloscStwierdzona = Math.Max(0, (par.IloscStwierdzona ?? 0) - ilosc);

                                if (par.IloscStwierdzona == 0)
                                {
                                    mpr.magPartiaRemanentus.Remove(par);
                                }

                                if (mpr.GetParentmagRemanent() != null) mpr.GetParentmagRemanent().PrzeliczWartoscDokumentu();
                            }
                        }
                    }

                    (scope.Presenter.View as magRemanentEditorControl).PozycjeDokumentu.SetCurrent(mpr);

                    // Only the first count line with the goods is handled; any other lines for the
                    // same goods are left untouched.
                    return;
                }

            // No count line holds these goods. DodajPozycje is not handled separately here and
            // behaves like Inkrementacja, except that no batch row is added.
            TrybEnum tryb1 = (TrybEnum)Cops.Configurations["Towary.EAN.TrybNaRemanentach"];

            if (tryb1 == TrybEnum.Szukanie)
            {
                var yy = new MsgBox() { LocalizationKey = lkNieZnalezionoTowaruNaDokumencie };
                yy.Show();
                return;
            }
            else if (tryb1 == TrybEnum.Dekrementacja)
            {
                return;
            }

            // The server insert is limited to the stock count's location and to this single goods
            // id, passed as a string list. In the callback, the new line's LP is loaded with the
            // count's current number of positions, and for Inkrementacja the code's quantity is
            // added as a batch row.
            magPozycjaRemanentus.LokalizacjaCriteria crit = new magPozycjaRemanentus.LokalizacjaCriteria((long)rem.IdLokalizacji);
            crit.IdTowaruList = kk.IdTowaru.ToString();            
            (scope.Presenter as magRemanentEditorPresenter).WstawPozycjeSerwer(crit, null, (mpr) =>
            {
                magPozycjaRemanentu.LPProperty.Load(mpr, rem.IloscPozycji());
                if (tryb1 == TrybEnum.Inkrementacja)
                {
                    DodajPartieRemanentu(kk, mpr);
                }
            });
        }

        /// <summary>
        /// Adds the code's quantity, converted to base units through the unit Przelicznik, to a
        /// batch row of a count line. For example, code quantity 2 with converter 12 adds 24.
        /// Nothing happens unless the code's criteria is a KodKreskowyCriteria. If the line has no
        /// TowarSimple yet, it is built from the goods in the criteria.
        /// </summary>
        private static void DodajPartieRemanentu(towKodKreskowy kk, magPozycjaRemanentu mpr)
        {
            decimal ilosc = kk.Ilosc * kk.towJednostkaMiary.Przelicznik;

            if (kk.criteria != null && kk.criteria is towKodKreskowy.KodKreskowyCriteria)
            {
                towKodKreskowy.KodKreskowyCriteria cr = (towKodKreskowy.KodKreskowyCriteria)kk.criteria;
                if (mpr.TowarSimple == null)
                {
                    PozycjaDokumentu.UstawTowarSimple(mpr, cr.towTowar);
                    mpr.TowarSimple.parKategoria = cr.towTowar.parKategoria;
                }

                magPartiaRemanentu par = null;
                // The loop has no break, so two things happen. Every batch row with a positive
                // system quantity and no stated quantity gets 0 as its stated quantity. And the
                // last row with the same barcode that is still open becomes the target.
                foreach (magPartiaRemanentu pr in mpr.magPartiaRemanentus)
                {
                    if (pr.KodKreskowy == cr.KodKreskowy)
                    {
                        // A row is still open when its system quantity is 0, or when its stated
                        // quantity is below the system quantity. For example, system 5 and stated
                        // 5 closes the row; stated 4 keeps it open, so the next read goes there.
                        if ((pr.IloscWedlugSystemu ?? 0) == 0 || !((pr.IloscStwierdzona ?? 0) >= (pr.IloscWedlugSystemu ?? 0)))
                        {
                            par = pr;
                        }
                    }
                    if ((pr.IloscWedlugSystemu ?? 0) > 0 && pr.IloscStwierdzona == null)
                    {
                        pr.IloscStwierdzona = 0;
                    }
                }

                // With no open row, a new row takes the whole converted quantity and the
                // criteria's category. The barcode and parameters are copied only when that
                // category is not null. An open row instead has the quantity added, and takes the
                // criteria's category only if it has none yet.
                if (par == null)
                {
                    par = mpr.magPartiaRemanentus.AddNew();

                    par.IloscStwierdzona = ilosc;
                    par.parKategoria = cr.parKategoria;
                    if (par.parKategoria != null)
                    {
                        par.KodKreskowy = cr.KodKreskowy;
                        par.Parametry = par.parKategoria.PobierzParametry();
                    }
                }
                else
                {
                    par.IloscStwierdzona = (par.IloscStwierdzona ?? 0) + ilosc;
                    if ((par.parKategoria == null) && (cr.parKategoria != null))
                    {
                        // The category is marked clean and loaded through the property's Load
                        // instead of the setter.
                        cr.parKategoria.MarkClean();
                        magPartiaRemanentu.parKategoriaProperty.Load(par, cr.parKategoria);
                    }
                }

                // The count line's stated quantity is rebuilt from its batch rows before the
                // document value is recalculated.
                mpr.ObliczIloscStwierdzona();

                if (mpr.GetParentmagRemanent() != null) mpr.GetParentmagRemanent().PrzeliczWartoscDokumentu();
            }
        }

        /// <summary>
        /// Applies a code to a document as a whole. First the search modes look for an existing new
        /// position: sales and issue documents also compare the expected price, while other
        /// documents compare goods and unit only. Then a new position is created or the found one
        /// is changed by the mode, and the result is validated and made current. Szukanie never
        /// modifies anything. Dekrementacja with nothing found returns silently.
        /// </summary>
        private static void ObsluzDokument(SingleBusinessViewScope scope, IDokumentHandlowoMagazynowy dok, towKodKreskowy kk, towTowar towar)
        {
            TrybEnum tryb = (TrybEnum)Cops.Configurations["Towary.EAN.TrybNaDokumentach"];

            IPozycjaDokumentu nasza = null;

            if(tryb == TrybEnum.Szukanie || tryb == TrybEnum.Inkrementacja || tryb == TrybEnum.Dekrementacja)
            {
                if (wspTypDokumentu.CzyDokumentSprzedazy(dok.IdTypuDokumentu) || wspTypDokumentu.CzyWydanieMagazynowe(dok.IdTypuDokumentu))
                {
                    towKodKreskowy.KodKreskowyCriteria cr = kk.criteria as towKodKreskowy.KodKreskowyCriteria;
                    if (cr != null)
                    {
                        // Currency conversion factors. mnoznikKursu is KursWaluty divided by the
                        // currency's Przelicznik; mnoznikPrzelicznika is KursCeny divided by
                        // PrzelicznikKursuCeny, with zeros and nulls treated as 1. For example,
                        // rate 4.5 with currency Przelicznik 1 gives 4.5. A price-list price of 90
                        // with unit converter 1 then becomes 90 * 1 * 1 / 4.5 = 20.
                        decimal mnoznikKursu = 1;
                        decimal mnoznikPrzelicznika = 1;

                        if (dok is IDokumentSprzedazy)
                        {
                            IDokumentSprzedazy d = (IDokumentSprzedazy)dok;

                            decimal mnoznik = 1;

                            if (d.finWaluta != null) mnoznik = d.finWaluta.Przelicznik ?? 1;
                            mnoznikKursu = (d.KursWaluty ?? 1) / mnoznik;

                            if (d.TypCenyData != null)
                                mnoznikPrzelicznika = (d.TypCenyData.KursCeny == 0 ? 1 : d.TypCenyData.KursCeny) / (d.TypCenyData.PrzelicznikKursuCeny == 0 ? 1 : d.TypCenyData.PrzelicznikKursuCeny);
                        }

                        // Only positions that are still new are considered. In Inkrementacja, the
                        // first new position without goods is filled from the code and used. The
                        // loop stops there, so later positions are not compared.
                        foreach (IPozycjaDokumentu poz in dok.PozycjeDokumentu)
                        {
                            var pz = poz;

                            if (pz.IsNew && pz.IdTowaru <= 0 && tryb == TrybEnum.Inkrementacja)
                            {
                                nasza = pz;
                                UstawTowar(kk, towar, nasza);
                                UstawCene(dok, towar, nasza);

                                break;
                            }

                            // A new position matches on goods and unit. It must also match on
                            // location, unless the criteria has no location or the client is
                            // offline. Every such position is made current before its price is
                            // compared, so the last one compared ends up current even if none
                            // matches.
                            if (pz.IsNew && (pz.IdTowaru == towar.IdTowaru) && (pz.IdJednostkiMiary == kk.IdJednostki) && !(cr.IdLokalizacji != null && pz.IdLokalizacjiMagazynu != cr.IdLokalizacji && !Konfig.Offline))
                            {
                                IExecuteAfterReadEanProvider presenter = scope.Presenter as IExecuteAfterReadEanProvider;
                                if (presenter != null)
                                {
                                    presenter.SetCurrentAfterReadEan(pz);
                                }

                                decimal? cenaZtowaru = null;

                                // The expected unit price comes from the code's own prices when
                                // CzyCenaIndywidualna is set: net or gross by the document's
                                // calculation method, and only if above zero. Otherwise it is the
                                // goods' price for the document's price type. With no price found,
                                // 0 is used.
                                if (kk.CzyCenaIndywidualna)
                                {
                                    foreach (towCenaKoduKreskowego c in kk.towCenaKoduKreskowegos)
                                    {
                                        if (c.IdTypuCeny == dok.IdTypuCeny)
                                        {
                                            if (dok.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto)
                                            {
                                                if (c.CenaNetto > 0)
                                                    cenaZtowaru = c.CenaNetto;
                                            }
                                            else if (c.CenaBrutto > 0)
                                                cenaZtowaru = c.CenaBrutto;

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    towCenaTowaru c = towar.towCenaTowarus.Where(tct => tct.IdTypuCeny == dok.IdTypuCeny).FirstOrDefault();

                                    if (c != null)
                                    {
                                        if (dok.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto)
                                            cenaZtowaru = c.CenaNetto;
                                        else cenaZtowaru = c.CenaBrutto;
                                    }
                                }

                                // Converted and rounded as in UstawCene, to Konfig.Zaokraglanie
                                // decimals with midpoint values away from zero. At 2 decimals,
                                // 2.345 becomes 2.35. The position counts as a match only when its
                                // net (or gross) price equals this value exactly, so a manually
                                // edited price causes a new position to be created.
                                decimal? wynik = Math.Round((cenaZtowaru ?? 0) * (pz.Przelicznik ?? 1) * mnoznikPrzelicznika / mnoznikKursu, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);

                                if (dok.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto && pz.CenaNetto == wynik)
                                {
                                    nasza = pz;
                                    break;
                                }
                                if (dok.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Brutto && pz.CenaBrutto == wynik)
                                {
                                    nasza = pz;
                                    break;
                                }

                                // In search mode the first position with the right goods ends the
                                // method whether or not its price matched. That position has
                                // already been made current.
                                if (tryb == TrybEnum.Szukanie) return;
                            }
                        }
                    }
                }
                else
                {

                    // Non-sales and non-issue documents match on goods and unit only. Without a
                    // break, the last matching position becomes nasza in the changing modes.
                    // Search mode returns at the first match.
                    foreach (IPozycjaDokumentu pz in dok.PozycjeDokumentu)
                        if (pz.IsNew && (pz.IdTowaru == towar.IdTowaru) && (pz.IdJednostkiMiary == kk.IdJednostki))
                        {
                            IExecuteAfterReadEanProvider presenter = scope.Presenter as IExecuteAfterReadEanProvider;
                            if (presenter != null)
                            {
                                presenter.SetCurrentAfterReadEan(pz);
                            }

                            nasza = pz;
                            if (tryb == TrybEnum.Szukanie) return;
                        }
                }

                // Search mode reaches this point only when nothing matched. This includes sales or
                // issue documents whose code criteria is not a KodKreskowyCriteria.
                if (tryb == TrybEnum.Szukanie)
                {
                    var yy = new MsgBox() { LocalizationKey = lkNieZnalezionoTowaruNaDokumencie };
                    yy.Show();
                    return;
                }
            }

            // ownWay marks a position created here. Such a position needs goods, price and batches
            // set from scratch, instead of having its quantity changed.
            bool ownWay = false;

            if (tryb == TrybEnum.Dekrementacja && nasza == null) return;
            // DodajPozycje always adds a position. Inkrementacja adds one only when no existing
            // position was found. On sales documents, a new position takes the warehouse location
            // found for the code.
            if (tryb == TrybEnum.DodajPozycje || (nasza == null && tryb == TrybEnum.Inkrementacja))
            {//dodaj nowa pozycje               
                nasza = dok.DodajPozycje();

                if (wspTypDokumentu.CzyDokumentSprzedazy(dok.IdTypuDokumentu))
                {
                    towKodKreskowy.KodKreskowyCriteria cr = kk.criteria as towKodKreskowy.KodKreskowyCriteria;
                    if (cr != null && cr.IdLokalizacji != null)
                    {
                        nasza.IdLokalizacjiMagazynu = cr.IdLokalizacji;
                        nasza.SymbolMagazynu = cr.SymbolMagazynu;
                    }
                }
                ownWay = true;
            }

            // Increment and decrement stop without changes in one case. The criteria names no
            // batch and no category, the position already has specification lines, the criteria's
            // document type id is even and not 24, and the client is online.
            if (tryb == TrybEnum.Dekrementacja || tryb == TrybEnum.Inkrementacja)
            {
                towKodKreskowy.KodKreskowyCriteria cr = kk.criteria as towKodKreskowy.KodKreskowyCriteria;
                if(cr != null && cr.magParia == null && nasza is IPozycjaDokumentuPartia && ((IPozycjaDokumentuPartia)nasza).magSpecyfikacjaPartiiDokumentus.Count > 0 && cr.parKategoria == null)
                    if (cr.IdTypuDokumentu % 2 == 0 && cr.IdTypuDokumentu != 24 && !Konfig.Offline)
                    {
                        return;
                    }
            }

            if (!ownWay)
            {
                // Inkrementacja adds the code's quantity to the position and then records the code
                // as a batch line. For example, 3 plus a code quantity of 2 gives 5.
                if (tryb == TrybEnum.Inkrementacja)
                {
                    nasza.Ilosc = nasza.Ilosc + kk.Ilosc;
                    DodajPartieDoPozycji(kk, nasza, dok);
                }
                else if (tryb == TrybEnum.Dekrementacja)
                {
                    // A decrement of a batch code, or of a category code on an odd-type document,
                    // goes through UsunPartieZPozycji. UsunPartieZPozycji can also remove the
                    // position. Otherwise the position quantity drops by the code's quantity,
                    // floored at zero: 1 - 3 becomes 0.
                    towKodKreskowy.KodKreskowyCriteria isxx = kk.criteria as towKodKreskowy.KodKreskowyCriteria;
                    if (isxx != null && (isxx.magParia != null || (isxx.parKategoria != null && dok.IdTypuDokumentu % 2 == 1)))
                        UsunPartieZPozycji(kk, nasza);
                    else
                    {
                        decimal? ilosc = nasza.Ilosc - kk.Ilosc;
                        if (ilosc < 0) ilosc = 0;
                        nasza.Ilosc = ilosc;
                    }
                }

                WalidujPozycje(scope, dok, nasza);
            }
            else
            {
                // For a new position the order matters. UstawCene reads poz.Przelicznik, which
                // UstawTowar sets, and DodajPartieDoPozycji reads the goods already on the
                // position.
                UstawTowar(kk, towar, nasza);
                UstawCene(dok, towar, nasza);
                DodajPartieDoPozycji(kk, nasza, dok);
                WalidujPozycje(scope, dok, nasza);
            }
        }

        /// <summary>
        /// Fills a position from the goods and the code. The VAT rate is the purchase rate for
        /// incoming documents and the sales rate otherwise, and its id is copied from that rate
        /// object. The quantity is the code's quantity, not an added amount.
        /// </summary>
        public static void UstawTowar(towKodKreskowy kk, towTowar towar, IPozycjaDokumentu poz)
        {
            if (poz.IDokument.KierunekDokumentuE == KierunekDokumentuEnum.Przychod) poz.sloStawkaVat = towar.sloStawkaVatZakupu;
            else poz.sloStawkaVat = towar.sloStawkaVatSprzedazy;

            poz.IdStawkiVat = poz.sloStawkaVat.IdStawkiVat;
            poz.Ilosc = kk.Ilosc;

            // A code unit id of 0 means the goods' base unit with converter 1. Otherwise the
            // code's own unit and its Przelicznik are used. For example, a carton code with
            // Przelicznik 12 gives a position in cartons whose prices are later scaled by 12.
            if (kk.IdJednostki == 0)
            {
                poz.IdJednostkiMiary = towar.IdJednostkiPodstawowej;
                poz.Przelicznik = 1;
                poz.NazwaJednostkiMiary = towar.towJednostkaMiary.sloJednostkaMiaryPodstawowa.Nazwa;
                poz.CzyPodzielna = towar.towJednostkaMiary.CzyPodzielna;
            }
            else
            {
                poz.IdJednostkiMiary = kk.IdJednostki;
                poz.Przelicznik = kk.towJednostkaMiary.Przelicznik;
                poz.NazwaJednostkiMiary = kk.towJednostkaMiary.sloJednostkaMiaryPodstawowa.Nazwa;
                poz.CzyPodzielna = kk.towJednostkaMiary.CzyPodzielna;
            }

            // The issue method falls back to 1 when the goods define none.
            poz.IdMetodyWydawaniaTowaru = towar.IdMetodyWydawaniaTowaru ?? 1;

            poz.RodzajTowaru = towar.Rodzaj;
            poz.IdTowaru = towar.IdTowaru;
            poz.NazwaTowaru = towar.Nazwa;
            poz.IndeksTowaru = towar.Indeks;
            poz.Opis = towar.Opis;
            // TowarSimple is set last, after all the position's goods fields.
            PozycjaDokumentu.UstawTowarSimple(poz, towar);
        }

        /// <summary>
        /// Sets the position price for the document's price type. Incoming documents fetch a
        /// purchase price, and only when the document has a contractor. Other documents take the
        /// goods' net or gross list price, by the document's calculation method, and scale it by
        /// unit converter and currency factors. A missing list entry yields 0. Only one of
        /// CenaNetto and CenaBrutto is written.
        /// </summary>
        public static void UstawCene(IDokumentHandlowoMagazynowy dok, towTowar towar, IPozycjaDokumentu poz)
        {
            towCenaTowaru t = towar.towCenaTowarus.Where(c => c.IdTypuCeny == dok.IdTypuCeny).FirstOrDefault();
            if (dok.KierunekDokumentuE == KierunekDokumentuEnum.Przychod)
            {    
                if (dok.IdKontrahenta.HasValue) Editors.Common.CenaZakupu.PobierzCeneZakupu(dok, poz);
            }
            else
            {
                decimal mnoznikKursu = 1;
                decimal mnoznikPrzelicznika = 1;

                if (dok is IDokumentSprzedazy)
                {
                    IDokumentSprzedazy d = (IDokumentSprzedazy)dok;

                    decimal mnoznik = 1;

                    if (d.finWaluta != null) mnoznik = d.finWaluta.Przelicznik ?? 1;
                    mnoznikKursu = (d.KursWaluty ?? 1) / mnoznik;

                    if (d.TypCenyData != null)
                        mnoznikPrzelicznika = (d.TypCenyData.KursCeny == 0 ? 1 : d.TypCenyData.KursCeny) / (d.TypCenyData.PrzelicznikKursuCeny == 0 ? 1 : d.TypCenyData.PrzelicznikKursuCeny);
                }

                // Price = list price * unit converter * price-rate factor / currency factor,
                // rounded to Konfig.Zaokraglanie decimals. For example, net 10, converter 12 and
                // factors 1 and 1 give 120.
                if(dok.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto)
                    poz.CenaNetto = Math.Round(((t != null ? t.CenaNetto : null) ?? 0) * (poz.Przelicznik ?? 1) * mnoznikPrzelicznika / mnoznikKursu, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                else
                    poz.CenaBrutto = Math.Round(((t != null ? t.CenaBrutto : null) ?? 0) * (poz.Przelicznik ?? 1) * mnoznikPrzelicznika / mnoznikKursu, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Common finish for document changes: document totals are recalculated before the position
        /// is validated, and the position is then made current when the presenter supports it.
        /// </summary>
        public static void WalidujPozycje(SingleBusinessViewScope scope, IDokumentHandlowoMagazynowy dok, IPozycjaDokumentu poz)
        {
            dok.PrzeliczPodsumowania();

            WalidacjaPozycjiDokumentu.Waliduj(poz, scope);

            IExecuteAfterReadEanProvider presenter = scope.Presenter as IExecuteAfterReadEanProvider;
            if (presenter != null)
            {
                presenter.SetCurrentAfterReadEan(poz);
            }
        }

        /// <summary>
        /// Removes a decremented code from a position's specification lines. It returns without
        /// change when the criteria is not a KodKreskowyCriteria or the position has no batch
        /// specification. Afterwards a position whose quantity reached 0 is removed from its
        /// document.
        /// </summary>
        private static void UsunPartieZPozycji(towKodKreskowy kk, IPozycjaDokumentu poz)
        {
            towKodKreskowy.KodKreskowyCriteria cr = kk.criteria as towKodKreskowy.KodKreskowyCriteria;
            IPozycjaDokumentuPartia poz2 = poz as IPozycjaDokumentuPartia;

            if (cr == null || poz2 == null) return;

            if (cr.magParia != null)
            {
                magSpecyfikacjaPartiiDokumentu sp = null;
                foreach (magSpecyfikacjaPartiiDokumentu i in poz2.magSpecyfikacjaPartiiDokumentus)
                    if (i.IdPartii == cr.magParia.IdPartii)
                    {
                        sp = i;
                        sp.Ilosc -= kk.Ilosc;
                        break;
                    }
                // A batch line is removed only when its quantity is exactly 0 after subtraction; 2
                // - 1 leaves a line of 1.
                if (sp != null && sp.Ilosc == 0) poz2.magSpecyfikacjaPartiiDokumentus.Remove(sp);

                poz2.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                poz2.ObliczWartosciPozycji();
                poz2.Validate();

                UsunPozycjeZerowa(poz);
            }
            else if (cr.parKategoria != null && poz.IDokument.IdTypuDokumentu % 2 == 1)
            {
                magSpecyfikacjaPartiiDokumentu sp = null;
                foreach (magSpecyfikacjaPartiiDokumentu i in poz2.magSpecyfikacjaPartiiDokumentus)
                    if (i.NumerPartii == cr.KodKreskowy)
                    {
                        sp = i;
                        break;
                    }
                if (sp != null)
                {
                    sp.Ilosc -= kk.Ilosc;

                    poz2.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                    poz2.ObliczWartosciPozycji();
                    poz2.Validate();
                }

                UsunPozycjeZerowa(poz);
            }
        }

        /// <summary>
        /// Removes the position from its parent collection when its quantity is exactly 0. Only
        /// warehouse and trading positions are handled; any other position type is left in place.
        /// </summary>
        private static void UsunPozycjeZerowa(IPozycjaDokumentu poz)
        {
            if(poz.Ilosc == 0)
            {
                magPozycjaDokumentuMagazynowego magpoz = poz as magPozycjaDokumentuMagazynowego;
                if (magpoz != null) ((magPozycjaDokumentuMagazynowegos)magpoz.GetParent()).Remove(magpoz);
                else
                {
                    hanPozycjaDokumentuHandlowego hanpoz = poz as hanPozycjaDokumentuHandlowego;
                    if (hanpoz != null) ((hanPozycjaDokumentuHandlowegos)hanpoz.GetParent()).Remove(hanpoz);
                }
            }
        }

        /// <summary>
        /// Records a read code as a specification line on a position. Offline, only even criteria
        /// type ids with CzyWieleKodow are handled, matching lines by code id. Online, a code with
        /// a batch is matched by batch id, and other codes follow the odd-type or type-24 rules.
        /// Positions without batch specification, or codes whose criteria is not a
        /// KodKreskowyCriteria, are left unchanged.
        /// </summary>
        public static void DodajPartieDoPozycji(towKodKreskowy kk, IPozycjaDokumentu poz, IDokument dok)
        {
            towKodKreskowy.KodKreskowyCriteria cr = kk.criteria as towKodKreskowy.KodKreskowyCriteria;
            IPozycjaDokumentuPartia poz2 = poz as IPozycjaDokumentuPartia;

            if (cr == null || poz2 == null) return;

            if (Konfig.Offline)
            {
                if (cr.IdTypuDokumentu % 2 == 0)
                {
                    if (cr.CzyWieleKodow)
                    {
                        // Offline: a line with the same code id gets the quantity added and the
                        // method returns. Otherwise a new line takes the barcode, quantity, code
                        // id and variant, and the code's individual net price replaces the
                        // position's price when it is above zero.
                        foreach (magSpecyfikacjaPartiiDokumentu i in poz2.magSpecyfikacjaPartiiDokumentus)
                            if (i.IdKodu == kk.IdKodu)
                            {
                                i.Ilosc += kk.Ilosc;
                                poz2.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                                poz2.ObliczWartosciPozycji();
                                poz2.Validate();
                                return;
                            }

                        magSpecyfikacjaPartiiDokumentu mode = poz2.magSpecyfikacjaPartiiDokumentus.AddNew();
                        mode.KodKreskowy = cr.KodKreskowy;
                        mode.Ilosc = kk.Ilosc;

                        mode.IdKodu = kk.IdKodu;
                        mode.Wariant = towKodKreskowy.GetNazwaWariantu(kk);

                        poz2.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();

                        if (kk.CzyCenaIndywidualna)
                        {
                            IDokumentSprzedazy d = poz.IDokument as IDokumentSprzedazy;
                            foreach (towCenaKoduKreskowego t in kk.towCenaKoduKreskowegos)
                                if (t.IdTypuCeny == d.IdTypuCeny)
                                {
                                    if (t.CenaNetto.HasValue && t.CenaNetto > 0)
                                        poz2.CenaNetto = t.CenaNetto;

                                    break;
                                }
                        }

                        poz2.ObliczWartosciPozycji();
                        poz2.Validate();
                    }
                }
            }
            else if (cr.magParia != null)
            {
                if (poz2 != null)
                {
                    // The same batch read again adds the code quantity to its line, except for
                    // single-batch goods. Either way the position is recalculated and the method
                    // returns.
                    foreach (magSpecyfikacjaPartiiDokumentu i in poz2.magSpecyfikacjaPartiiDokumentus)
                        if (i.IdPartii == cr.magParia.IdPartii)
                        {
                            if (!poz2.TowarSimple.CzyPojedynczaPartia)
                                i.Ilosc += kk.Ilosc;
                            poz2.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                            poz2.ObliczWartosciPozycji();
                            poz2.Validate();
                            return;
                        }

                    // A new batch line is filled through the properties' Load, copying goods,
                    // batch number, barcode, expiry, quantity and parameters.
                    magSpecyfikacjaPartiiDokumentu mode = poz2.magSpecyfikacjaPartiiDokumentus.AddNew();
                    magSpecyfikacjaPartiiDokumentu.IdTowaruProperty.Load(mode, poz.IdTowaru);
                    magSpecyfikacjaPartiiDokumentu.IdPartiiProperty.Load(mode, cr.magParia.IdPartii);
                    magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(mode, cr.magParia.NumerPartii);
                    magSpecyfikacjaPartiiDokumentu.KodKreskowyProperty.Load(mode, cr.magParia.KodKreskowy);
                    magSpecyfikacjaPartiiDokumentu.DataWaznosciProperty.Load(mode, cr.magParia.DataWaznosci);
                    magSpecyfikacjaPartiiDokumentu.IloscProperty.Load(mode, kk.Ilosc);
                    magSpecyfikacjaPartiiDokumentu.ParametryProperty.Load(mode, cr.magParia.Parametry);

                    // Odd document type ids switch on batch validation and validate the line at
                    // once. Even ones only record the batch's available quantity, when it is
                    // known.
                    if (dok.IdTypuDokumentu % 2 == 1)
                    {
                        magSpecyfikacjaPartiiDokumentu.CzyWalidowacPartieProperty.Load(mode, true);
                        mode.Validate();
                    }
                    else
                    {
                        if(cr.IloscDostepnaPartii != null)
                            magSpecyfikacjaPartiiDokumentu.IloscDostepnaProperty.Load(mode, cr.IloscDostepnaPartii);
                    }
                    magSpecyfikacjaPartiiDokumentu.IdKoduProperty.Load(mode, kk.IdKodu);
                    magSpecyfikacjaPartiiDokumentu.WariantProperty.Load(mode, towKodKreskowy.GetNazwaWariantu(kk));
                    
                    poz2.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                    
                    //zmiana ceny wg kodu
                    if (kk.CzyCenaIndywidualna)
                    {
                        IDokumentSprzedazy d = poz.IDokument as IDokumentSprzedazy;
                        foreach (towCenaKoduKreskowego t in kk.towCenaKoduKreskowegos)
                            if (t.IdTypuCeny == d.IdTypuCeny)
                            {
                                if (t.CenaNetto.HasValue && t.CenaNetto > 0) 
                                    poz2.CenaNetto = t.CenaNetto;

                                break;
                            }
                    }

                    poz2.ObliczWartosciPozycji();
                    poz2.Validate();
                }
            }
            else
            {
                // Odd-type documents with a category code, or a code that allows many codes, track
                // lines by barcode. A new line gets the code's quantity and the "<auto>" batch
                // number, and category parameters when there is a category.
                if (dok.IdTypuDokumentu % 2 == 1 && (cr.parKategoria != null || cr.CzyWieleKodow))
                {
                    magSpecyfikacjaPartiiDokumentu sp = null;
                    foreach (magSpecyfikacjaPartiiDokumentu i in poz2.magSpecyfikacjaPartiiDokumentus)
                        if (i.KodKreskowy == cr.KodKreskowy)
                        {
                            sp = i;
                            break;
                        }

                    if (sp == null)
                    {
                        sp = poz2.magSpecyfikacjaPartiiDokumentus.AddNew();
                        if (poz.TowarSimple.CzyPojedynczaPartia)
                            sp.CzyWalidowacPartie = true;
                        else
                            sp.CzyWalidowacPartie = false;

                        sp.KodKreskowy = cr.KodKreskowy;
                        sp.Ilosc = kk.Ilosc;

                        sp.IdKodu = kk.IdKodu;
                        sp.Wariant = towKodKreskowy.GetNazwaWariantu(kk);

                        if (cr.parKategoria != null)
                        {
                            sp.parKategoria = cr.parKategoria;
                            sp.parKategoria.IdTabeli = 47;
                            sp.Parametry = cr.parKategoria.PobierzParametry();
                        }

                        magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(sp, "<auto>");
                    }
                    else
                    {
                        // An existing line is changed according to the stock-count mode setting,
                        // not the document one. Changing "Towary.EAN.TrybNaRemanentach" therefore
                        // also affects this document path.
                        TrybEnum tryb = (TrybEnum)Cops.Configurations["Towary.EAN.TrybNaRemanentach"];
                        if (tryb == TrybEnum.Inkrementacja)
                        {
                            if(!poz.TowarSimple.CzyPojedynczaPartia)
                                sp.Ilosc += kk.Ilosc;
                        }
                        else if (tryb == TrybEnum.Dekrementacja)
                        {
                            if (sp.Ilosc > 0)
                                sp.Ilosc -= kk.Ilosc;
                        }
                    }

                    magSpecyfikacjaPartiiDokumentu.IdKoduProperty.Load(sp, kk.IdKodu);

                    poz2.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                    poz2.ObliczWartosciPozycji();
                    poz2.Validate();
                }
                else if (cr.IdTypuDokumentu == 24)//PrzesunZewn
                {
                    // For document type 24, codes that allow many codes are tracked by code id as
                    // in the offline branch. Any other code on this type leaves the position
                    // unchanged.
                    if (cr.CzyWieleKodow)
                    {
                        foreach (magSpecyfikacjaPartiiDokumentu i in poz2.magSpecyfikacjaPartiiDokumentus)
                            if (i.IdKodu == kk.IdKodu)
                            {
                                i.Ilosc += kk.Ilosc;
                                poz2.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                                poz2.ObliczWartosciPozycji();
                                poz2.Validate();
                                return;
                            }

                        magSpecyfikacjaPartiiDokumentu mode = poz2.magSpecyfikacjaPartiiDokumentus.AddNew();
                        mode.KodKreskowy = cr.KodKreskowy;
                        mode.Ilosc = kk.Ilosc;

                        mode.IdKodu = kk.IdKodu;
                        mode.Wariant = towKodKreskowy.GetNazwaWariantu(kk);

                        poz2.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();

                        if (kk.CzyCenaIndywidualna)
                        {
                            IDokumentSprzedazy d = poz.IDokument as IDokumentSprzedazy;
                            foreach (towCenaKoduKreskowego t in kk.towCenaKoduKreskowegos)
                                if (t.IdTypuCeny == d.IdTypuCeny)
                                {
                                    if (t.CenaNetto.HasValue && t.CenaNetto > 0)
                                        poz2.CenaNetto = t.CenaNetto;

                                    break;
                                }
                        }

                        poz2.ObliczWartosciPozycji();
                        poz2.Validate();
                    }
                }
            }
        }

        /// <summary>
        /// Finds a record by barcode in a goods or contractor list. The list's ScopedType chooses
        /// which id the form result is read from. A null id offers to create a record prefilled
        /// with the code, opened modally in an InsertScope. Otherwise the list moves to that
        /// record, and a failure is reported as "outside the current filter".
        /// </summary>
        [GinaCommand]
        public void cmdSzukajTowaruPoEan(CommandExecutionContext cec)
        {
            MultipleBusinessViewScope scope = cec.Command.Scope.Cast<MultipleBusinessViewScope>();
            FormScope form = new FormScope(Scope, "WprowadzKodEanTowaruView");
            form.ParentScope = scope;
            form.AfterClose += delegate
            {
                string kodKreskowy = (string)form.Elements.GetOrDefault("KodKreskowy");

                // Without a code in the form result, the handler ends without a message.
                if (kodKreskowy == null) return;

                if (scope.ScopedType == typeof(konKontrahent))
                {
                    // A missing "IdKontrahenta" key ends silently. A key that is present with a
                    // null value means the code matched no contractor, which leads to the create
                    // prompt.
                    if (!form.Elements.ContainsKey("IdKontrahenta")) return;
                    if (form.Elements["IdKontrahenta"] == null)
                    {
                        var yy = new MsgBox() { LocalizationKey = lkNieZnalezionoKontrahentaZWprowadzonymKodemKreskowymCzyDodacNowy, BoxType = MsgBoxType.OkCancel, 
                            Buttons = MsgBoxButtons.Cancel };
                        MsgBoxResult result = yy.Show();
                        // Only Ok creates the new contractor; any other answer ends the handler.
                        if(result == MsgBoxResult.Ok)
                            konKontrahent.BeginNew((o1, e1) =>
                            {
                                konKontrahent kon = e1.Object;

                                kon.KodKreskowy = kodKreskowy;

                                InsertScope newScope = new InsertScope(Scope) { ScopedType = typeof(konKontrahent) };
                                newScope.ObjectToEdit = kon;
                                newScope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
                                newScope.BeginRun();
                            });
                    }
                    else
                    {
                        long idKon = (long)form.Elements["IdKontrahenta"];

                        scope.DataSet.BeginSetCurrentById(idKon, (o2, e2) =>
                        {
                            // An error means the record is not in the list (outside its
                            // current filter).
                            if (e2.Error != null)
                            {
                                var yy = new MsgBox() { LocalizationKey = lkZnalezionyKontrahentPozaZakresemFiltrowania, BoxType = MsgBoxType.OkOnly };
                                yy.Show();
                            }
                        });
                    }
                }
                else
                {
                    // The same pattern for goods. A missing "IdTowaru" key ends silently, and a
                    // null id leads to the create prompt.
                    if (!form.Elements.ContainsKey("IdTowaru")) return;
                    if (form.Elements["IdTowaru"] == null)
                    {
                        var yy = new MsgBox() { LocalizationKey = lkNieZnalezionoTowaruZWprowadzonymKodemKreskowymCzyDodacNowy, BoxType = MsgBoxType.OkCancel, 
                            Buttons = MsgBoxButtons.Cancel };
                        MsgBoxResult result = yy.Show();
                        if(result == MsgBoxResult.Ok)
                            towTowar.BeginNew((o1, e1) =>
                            {
                                towTowar towar = e1.Object;

                                // The new goods get one barcode row in their base unit. Ilosc is
                                // not set here, unlike in cmdDodajKodEan.
                                towKodKreskowy kk = towar.towKodKreskowys.AddNew();
                                kk.KodKreskowy = kodKreskowy;
                                kk.IdJednostki = towar.IdJednostkiPodstawowej;
                                kk.NazwaJednostki = towar.JmPodstawowaNazwa;

                                InsertScope newScope = new InsertScope(Scope) { ScopedType = typeof(towTowar) };
                                newScope.ObjectToEdit = towar;
                                newScope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
                                newScope.BeginRun();
                            });
                    }
                    else
                    {
                        long idTowaru = (long)form.Elements["IdTowaru"];

                        scope.DataSet.BeginSetCurrentById(idTowaru, (o2, e2) =>
                        {
                            if (e2.Error != null)
                            {
                                var yy = new MsgBox() { LocalizationKey = lkZnalezionoTowarPozaZakresemFiltrowania, BoxType = MsgBoxType.OkOnly };
                                yy.Show();
                            }
                        });
                    }
                }
            };
            form.BeginRun((o1, e1) => cec.Finished());
        }
        
        /// <summary>
        /// Adds a barcode row to the goods shown in a single-record view, with quantity 1 and the
        /// goods' base unit. A missing or empty code adds nothing. After adding, the
        /// "FocusGridKodowKreskowych" event is scheduled through Sync.SyncDelayed.
        /// </summary>
        [GinaCommand]
        public void cmdDodajKodEan(CommandExecutionContext cec)
        {
            SingleBusinessViewScope scope = cec.Command.Scope.Cast<SingleBusinessViewScope>();
            towTowar towar = scope.DataSet.Current as towTowar;

            FormScope form = new FormScope(Scope, "WprowadzKodEanTowaruView");
            form.AfterClose += delegate
            {
                if (!form.Elements.ContainsKey("KodKreskowy")) return;
                string kodKrewskowy = form.Elements.GetOrDefault("KodKreskowy") as string;
                if (string.IsNullOrEmpty(kodKrewskowy)) return;

                towKodKreskowy kk = towar.towKodKreskowys.AddNew();
                kk.KodKreskowy = kodKrewskowy;
                kk.Ilosc = 1;
                kk.IdJednostki = towar.IdJednostkiPodstawowej;
                kk.NazwaJednostki = towar.JmPodstawowaNazwa;

                Sync.SyncDelayed = () => scope.BeginTriggerEvent("FocusGridKodowKreskowych", AsyncArgs.EmptyHandler);               
            };
            form.BeginRun((o, e) => cec.Finished());   
            
        }

        #region IRegisteredCommandsProvider Members

        /// <summary>
        /// Offers these commands to goods and contractor lists, and to insert or update views of
        /// the listed document, position, stock count, contractor and goods types. Views whose Key
        /// is "Korekta", or whose DistinctName is one of the two listed names, are excluded.
        /// </summary>
        public bool FitsScope(Scope scope)
        {
            return scope.EvalAs<IBusinessScope>(
                bs =>
                {
                    if (bs is MultipleBusinessViewScope &&
                        (bs.ScopedType == typeof(towTowar) || bs.ScopedType == typeof(konKontrahent))) return true;
                    else if ((bs is InsertScope || bs is UpdateScope) &&
                             (bs.ScopedType == typeof(hanDokumentHandlowy) ||
                              bs.ScopedType == typeof(konKontrahent) || bs.ScopedType == typeof(magDokumentMagazynowy) ||
                              bs.ScopedType == typeof(magPozycjaDokumentuMagazynowego) ||
                              bs.ScopedType == typeof(hanPozycjaDokumentuHandlowego) ||
                              bs.ScopedType == typeof(hanPozycjaZamowienia) ||
                              bs.ScopedType == typeof(hanZamowienie) || 
                              bs.ScopedType == typeof(magRemanent) ||
                              bs.ScopedType == typeof(towTowar)) && (bs as SingleBusinessViewScope).Key != "Korekta" &&

                             !(new List<string>() { "FakturaZaliczkowa", "FakturaDoParagonow" }.Contains(((bs as SingleBusinessViewScope)).DistinctName))) return true;

                    else return false;
                });
        }

        /// <summary>
        /// Left empty: registration needs no follow-up step here.
        /// </summary>
        public void AfterCommandsRegistered()
        {

        }

        /// <summary>
        /// No commands are registered by name; all are supplied as methods by
        /// CommandMethodsToRegister.
        /// </summary>
        public ICollection<string> CommandNamesToRegister()
        {            
            return null;
        }

        /// <summary>
        /// Chooses one command per scope. Single-record goods views get cmdDodajKodEan and any
        /// other single-record view gets cmdOdczytKoduEan. Contractor and goods lists get
        /// cmdSzukajTowaruPoEan. A null Scope yields an empty list, and other scope kinds yield
        /// null.
        /// </summary>
        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            if (Scope == null) return new List<Action<CommandExecutionContext>>();
            else if (Scope is SingleBusinessViewScope)
            {
                if (((SingleBusinessViewScope)Scope).ScopedType == typeof(towTowar))
                    return new List<Action<CommandExecutionContext>>() { cmdDodajKodEan };
                else return new List<Action<CommandExecutionContext>>() { cmdOdczytKoduEan };
            }
            else if (Scope is MultipleBusinessViewScope)
            {
                if (((MultipleBusinessViewScope)Scope).ScopedType == typeof(konKontrahent))
                    return new List<Action<CommandExecutionContext>>() { cmdSzukajTowaruPoEan };
                else if (((MultipleBusinessViewScope)Scope).ScopedType == typeof(towTowar))
                    return new List<Action<CommandExecutionContext>>() { cmdSzukajTowaruPoEan };

                return null;
            }
            else return null;
        }

        /// <summary>
        /// Only single-record views set the "NotEditable" enabled flag, from whether their data set
        /// is editable; for other scopes this does nothing.
        /// </summary>
        public void Evaluate(CommandObject command)
        {   
            SingleBusinessViewScope sc = Scope as SingleBusinessViewScope;
            if (sc != null)
                command.SetEnabled("NotEditable", sc.IsDataSetEditable());
        }

        #endregion                
        
        #region ICommandsProvider Members
        /// <summary>
        /// The scope this provider serves, stored in boy. Every command method reads it when the
        /// command runs.
        /// </summary>
        public Scope Scope
        {
            get { return boy; }
            set { boy = value; }
        }
        #endregion
    }   
}
