/*
 * Fills and maintains the line items of a trade document in its editor. A line is filled from a
 * data row, which sets its direction, price method, currency conversion, customer-specific price,
 * warehouse, promotion fund, purchase price and VAT. The editor commands add, edit and delete
 * lines, show or pick batches, pick linked warehouse documents, receipts or orders, set a document
 * discount, import lines from an XML file and choose a currency rate. Most commands are
 * asynchronous: each one ends by calling Finished on its CommandExecutionContext, usually from a
 * sub-scope or data portal callback. The picker helpers are created on first use, kept in fields
 * and reused, and the delete command reads the order picker's state.
 */
using System; 
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using SELTENIX.Core.Controls;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core;

using Csla;
using Csla.Core;

using SELTENIX.ERP.Mag.BO;

using SELTENIX.ERP.Konfiguracje.BO;

using System.Xml;


namespace SELTENIX.ERP.Mag.WinForms
{
    using SELTENIX.ERP.Mag.Client;
    using SELTENIX.ERP.Mag.Client.Editors.Common;
    using SELTENIX.Core.Client;
    using SELTENIX.ERP.PDC.Interfaces.Custom;

    partial class hanDokumentHandlowyEditorPresenter : IDataCollInsertDocument
    {
        /// <summary>
        /// Fills poz from the row dr in the context of dok. The steps run in a fixed order: the
        /// base line data first, then the price currency adjustments, then warehouse and promotion
        /// data, and last the purchase price and VAT, which see the final prices.
        /// </summary>
        static void UstawPozycjeDokumentuZDataRow(PropertyAccessor dr, hanPozycjaDokumentuHandlowego poz, SELTENIX.ERP.Mag.BO.hanDokumentHandlowy dok)
        {
            // Only the HandelSprzedaz category yields Rozchod (outgoing). Every other category,
            // including an unknown one, is treated as Przychod (incoming).
            KierunekDokumentuEnum kierunekDokumentu = 
                wspTypDokumentu.GetKodKategorii(dok.IdTypuDokumentu) != KategoriaTypuDokumentuEnum.HandelSprzedaz 
                ? KierunekDokumentuEnum.Przychod 
                : KierunekDokumentuEnum.Rozchod;

            // Only SprzedazPoCeniePoRabacie selects the after-discount method, which works on the
            // net price. Any other calculation setting keeps the default, which works on the gross
            // price.
            var sposobliczenia = dok.SposobWyliczaniaDokumentu != (byte)SposobWyliczeniaEnum.SprzedazPoCeniePoRabacie
                ? SposobLiczeniaCenEnum.Domyslna
                : SposobLiczeniaCenEnum.CenaPoRabacie;

            // Runs before the adjustments below, which read poz.CenaNetto or poz.CenaBrutto and
            // poz.IdTowaru.
            poz.UstawPozycje(dr, kierunekDokumentu, sposobliczenia);
            // Starts as the document's default price currency. The individual-price callback can
            // replace it, and the conversion below compares it with the document currency.
            int? idWalutyCeny = dok.IdWalutyDomyslnejCeny;

            //ustawiamy cenę brutto i netto, jeśli jest to wymagane
            decimal przelicznikWaluty = dok.KursDoDochodowego ?? 1;
            // A missing or zero document rate becomes 1, so the division in the rounding below
            // never divides by zero.
            if (przelicznikWaluty == 0)
                przelicznikWaluty = 1;

            // The rate is scaled by the currency's unit count when that count is positive.
            // Example: KursDoDochodowego 4.5 with Przelicznik 100 gives 0.045 per unit.
            if (dok.finWaluta != null && dok.finWaluta.Przelicznik != null)
                if (dok.finWaluta.Przelicznik.Value > 0)
                     przelicznikWaluty = przelicznikWaluty / dok.finWaluta.Przelicznik.Value;

            // The price rate is KursCeny divided by PrzelicznikKursuCeny, and either value that is
            // zero counts as 1. Example: 4.2 and 1 give 4.2; 0 and 0 give 1.
            decimal kursCeny = 1;
            if (dok.TypCenyData != null)
                kursCeny = (dok.TypCenyData.KursCeny == 0
                        ? 1
                        : dok.TypCenyData.KursCeny)
                        / (dok.TypCenyData.PrzelicznikKursuCeny == 0
                            ? 1
                            : dok.TypCenyData.PrzelicznikKursuCeny);

            //Ewentualnie indywidualne ceny sprzedaży

            if (kierunekDokumentu == KierunekDokumentuEnum.Rozchod
                && dok.IdKontrahenta > 0
                && dok.konKontrahent != null
                && (dok.konKontrahent.IdTabeliCen != null || dok.konKontrahent.SposobPobieraniaCen == 1)
                && poz.IdTowaru != -2) 
                IndywidualneCenySprzedazyController.PobierzCeneDlaKontrahenta(dok.IdKontrahenta, poz.IdTowaru.Value, 
                    new AsyncHandler(
                        (o, r) => 
                        {
                            // Errors from the price lookup are rethrown inside the callback rather
                            // than returned to the caller.
                            if (r.Error != null)
                                throw r.Error;

                            // The controller answers the customer's individual price (CenaIndywidualnaWynik).
                            // If there is none, or the line has no product object, the line keeps its
                            // current price. A found price is taken for the line's unit (with the
                            // after-discount method the net price, otherwise the gross price) with its
                            // currency and rate; a found discount also when no price was found.
                            CenaIndywidualnaWynik ceny = r.Argument as CenaIndywidualnaWynik;

                            if (ceny == null || poz.towTowar == null)
                                return;

                            if (ceny.CzyZnalezionoCene)
                            {
                                // Example: an individual price of 10 with a line unit multiplier
                                // of 12 sets the line price to 120.
                                if (sposobliczenia == SposobLiczeniaCenEnum.CenaPoRabacie)
                                    poz.CenaNetto = ceny.CenaNetto * poz.Przelicznik;
                                else
                                    poz.CenaBrutto = ceny.CenaBrutto * poz.Przelicznik;
                                // These writes go to the captured locals, so the conversion below
                                // sees them only if this callback has already run when that block
                                // executes.
                                idWalutyCeny = ceny.IdWaluty;
                                kursCeny = ceny.KursWaluty;
                            }
                            // The discount is applied on its own, whether or not a price was
                            // found.
                            if (ceny.CzyZnalezionoRabat)
                                poz.Rabat = ceny.Rabat;
                        }));

            // Conversion applies only to sales lines whose price currency equals the document
            // currency. Example: gross 100, kursCeny 4.2 and przelicznikWaluty 4.5 give 93.333…,
            // which rounds to 93.33 at two decimals. A midpoint such as 2.345 goes away from zero,
            // to 2.35.
            if (kierunekDokumentu == KierunekDokumentuEnum.Rozchod
                && dok.IdWaluty == idWalutyCeny)
            {
                // .Value requires the line price to be set by now; a null price throws
                // InvalidOperationException.
                if (sposobliczenia == SposobLiczeniaCenEnum.CenaPoRabacie)
                    poz.CenaNetto = Math.Round(poz.CenaNetto.Value * kursCeny / przelicznikWaluty, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                else
                    poz.CenaBrutto = Math.Round(poz.CenaBrutto.Value * kursCeny / przelicznikWaluty, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
            }

            // The column is optional: a null or DBNull value leaves the line's location unchanged.
            // A present value must be a boxed long for the unboxing cast.
            if (dr["IdLokalizacji"] != null && dr["IdLokalizacji"] != System.DBNull.Value)
                poz.IdLokalizacjiMagazynu = (long)dr["IdLokalizacji"];

            // The warehouse symbol is taken the same way: it is kept unchanged when absent and
            // must be a string when present.
            if (dr["Magazyn"] != null && dr["Magazyn"] != System.DBNull.Value)
                poz.SymbolMagazynu = (string)dr["Magazyn"];

            // Promotion fund data is read only for the promotion-lowering document type.
            if (dok.IdTypuDokumentu == (int)TypDokumentuEnum.PromocjaObnizenie)
            {
                // This column is read without a DBNull check, so for this document type it must
                // hold an int or null.
                poz.IdFunduszuPromocji = (int?)dr["IdFunduszuPromocji"];
                // The fund object comes from the cached FunduszePromocji dictionary; an id missing
                // from that dictionary throws KeyNotFoundException.
                if (poz.IdFunduszuPromocji.HasValue)
                    poz.sloFunduszPromocji = ((Dictionary<int, sloFunduszPromocji>)Cops.Registry.Cache["FunduszePromocji"])[poz.IdFunduszuPromocji.Value];
            }

            // Only incoming lines get a purchase price. The VAT check below runs for every line.
            if (kierunekDokumentu == KierunekDokumentuEnum.Przychod)
            {
                //Ustawiamy ceny zakupu pozycji przychodowych wg parametru
                CenaZakupu.PobierzCeneZakupu(dok, poz);
            }
            //sprawdź vat
            UstawVATPozycje(dok, poz);

        }

        /// <summary>
        /// Creates a new child line bound to the current document and opens it in a modal insert
        /// scope. The command finishes when that scope's run completes, and closing the scope
        /// returns focus to the view.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdDodajPozycjeDokumentuHandlowego(CommandExecutionContext cec)
        {
            hanPozycjaDokumentuHandlowego pozycja = hanPozycjaDokumentuHandlowego.NewChild(new hanPozycjaDokumentuHandlowego.DokumentHandlowyCriteria(this.DokumentHandlowyCurrent));
            // Clears the dirty flag, so the new line does not count as a change until it is
            // actually edited.
            pozycja.MarkClean();

            InsertScope insertScope = new SELTENIX.Core.Client.Business.Scopes.InsertScope(Scope) { ScopedType = typeof(hanPozycjaDokumentuHandlowego) };
            insertScope.ObjectToEdit = pozycja;
            insertScope.UiTarget = ModalTarget.Main;
            insertScope.AddCommandHandler(ExecutionStage.After, "Close", delegate
                {
                    (_view as Control).Focus();
                });
            insertScope.BeginRun(delegate { cec.Finished(); });
        }

        /// <summary>
        /// Edits the current line without forcing batch selection.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true, Paralell = false)]
        public void cmdPoprawPozycjeDokumentuHandlowego(CommandExecutionContext cec)
        {
            PoprawPozycje(cec, false);
        }

        /// <summary>
        /// Routes the current line to the right editor. A line linked to a warehouse document
        /// reopens the warehouse document picker, and a receipt line reopens the receipt picker.
        /// Any other line goes to the line editor once its batch specification is available. cec
        /// may be null, and is checked only when there is no current line.
        /// </summary>
        public void PoprawPozycje(CommandExecutionContext cec, bool wybierzPartie)
        {
            var poz = _view.PozycjeDokumentu.Current;

            if (poz == null)
            {
                if (cec != null)
                    cec.Finished();
                return;
            }

            if (poz.IdPozycjiDokumentuMagazynowego.HasValue)
            {
                cmdWybierzDokumentyMagazynoweKontrahenta(cec);
            }
            else if (poz.IdParagonu.HasValue)
            {
                WybierzParagony(cec);
            }
            else
            {
                Action continued = () =>
                {
                    // The line is edited in the line editor (its batches loaded first when it itemises none).
                    continueWybierzPartie(poz, cec, wybierzPartie);
                };
                 // When no batch specification is loaded yet, it is fetched together with linked
                 // batches first. The Old flag records whether the line already had batches loaded
                 // before this edit.
                 if(poz.magSpecyfikacjaPartiiDokumentus == null)
                {
                    poz.CzyWyszczegolnicPartieOld = false;

                    magSpecyfikacjaPartiiDokumentus.PozycjaDokumentuCriteria criteria = new magSpecyfikacjaPartiiDokumentus.PozycjaDokumentuCriteria(poz.IdDokumentu, poz.IdPozycji, DokumentHandlowyCurrent.IdTypuDokumentu) { PobierzPartiiPowiazane = true };
                    magSpecyfikacjaPartiiDokumentus.BeginGetChild(criteria, (se, dp) =>
                    {
                        if (dp.Error != null)
                            throw dp.Error;
                        poz.magSpecyfikacjaPartiiDokumentus = dp.Object;
                        // MarkOld tags the fetched batch rows as existing, persisted rows, so a
                        // save does not insert them as new.
                        foreach (magSpecyfikacjaPartiiDokumentu specyfikacja in poz.magSpecyfikacjaPartiiDokumentus)
                            specyfikacja.MarkOld();

                        // The continuation runs only after a successful fetch. On error the
                        // exception is thrown and continued is not reached, so cec is not finished
                        // here.
                        continued();
                    });
                }
                else
                {
                    poz.CzyWyszczegolnicPartieOld = true;
                    continued();
                }
            }
        }

        /// <summary>
        /// Deletes the current line. It is refused with a message when WalidacjaPozycjaMarza fails
        /// for the line and the document. Lines linked to a warehouse document or a receipt are
        /// handed to their picker instead of being removed here.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdUsunPozycjeDokumentuHandlowego(CommandExecutionContext cec)
        {
            hanPozycjaDokumentuHandlowego pozycja = _view.PozycjeDokumentu.Current;

            if (pozycja == null)
            {
                cec.Finished();
                return;
            }

            //Sprawdzanie czy usuniecie pozycji nie spowoduje marzy ujemnej
            if (!hanDokumentHandlowyEditorControl.WalidacjaPozycjaMarza(pozycja, this.DokumentHandlowyCurrent))
            {
                    // Nothing is removed on this path; the message is shown and the command
                    // finishes.
                    new MsgBox
                    {
                        MessageText = hanDokumentHandlowyEditorControl.lkTowarVATMarzaZmianaIlosc.Localize(),
                        BoxType = MsgBoxType.OK_Cancel
                    }.Show();

                cec.Finished();
            }
            else
            {
                // Drops the order line's id from the order picker's Pozycjedokdict, but only when
                // the order picker has already been created.
                if (pozycja.IdPozycjiZamowienia != null && _WybierzZamowienia != null)
                {
                    _WybierzZamowienia.Pozycjedokdict.ContainsKey((long)pozycja.IdPozycjiZamowienia);
                    _WybierzZamowienia.Pozycjedokdict.Remove((long)pozycja.IdPozycjiZamowienia);
                }

                // These pickers call cec.Finished themselves from their callbacks, so this branch
                // does not finish cec directly.
                if (pozycja.IdPozycjiDokumentuMagazynowego != null)
                    cmdWybierzDokumentyMagazynoweKontrahenta(cec);
                else if (pozycja.IdParagonu != null)
                    WybierzParagony(cec);
                else
                {
                    // Only unlinked lines reach this point, and the current grid row is removed
                    // from the view.
                    if (pozycja != null && !pozycja.IdPozycjiDokumentuMagazynowego.HasValue)
                        _view.UsunBiezacaPozycje();
                    
                    //sprawdź czy nie ma powtórzonych pozycji
                    WalidacjaPozycjiDokumentu.SprawdzCzySaPowtorzonePozycje(pozycja, Scope);
                    cec.Finished();
                }
            }
        }

        /// <summary>
        /// Opens the batch specification form modally, with the current line passed as the
        /// PozycjaDokumentu element.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdPokazSpecyfikacjePartii(CommandExecutionContext cec)
        {
            FormScope specyfikacjaPartiiScope = new FormScope(Scope, "SpecyfikacjePartiiPozycjiDokumentu");
            hanPozycjaDokumentuHandlowego pozycja = _view.PozycjeDokumentu.Current;

            if (pozycja == null)
            {
                cec.Finished();
                return;
            }
            specyfikacjaPartiiScope.Elements["PozycjaDokumentu"] = pozycja;
            specyfikacjaPartiiScope.UiTarget = ModalTarget.Main;
            specyfikacjaPartiiScope.BeginRun(delegate { cec.Finished(); });
        }

        /// <summary>
        /// Same flow as editing a line, but with batch selection turned on.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdWybierzSpecyfikacjePartii(CommandExecutionContext cec)
        {
            PoprawPozycje(cec, true);
        }

        /// <summary>
        /// Loads the document whose id is IdOstatniejKorekty, then opens it in an update scope. The
        /// outer command finishes with that scope's error, which is null on success.
        /// </summary>
        [GinaCommand(RootKey = "Business")]
        public void cmdPokazOstatniaKorekte(CommandExecutionContext cec)
        {
            hanDokumentHandlowy.BeginGet(DokumentHandlowyCurrent.IdOstatniejKorekty, (se, dp) =>
            {
                if (dp.Error != null)
                    throw dp.Error;
                // The correction opens in the trade document editor of its type, beside the other documents.
                UpdateScope korektaScope = new UpdateScope(this.Scope) { DistinctName = "DokumentHandlowy", ScopedType = typeof(hanDokumentHandlowy), ObjectToEdit = dp.Object };
                korektaScope.UiTarget = EqualsTarget.Main;

                // Before the correction's Save runs, the Save command's own context is finished
                // with the fetch result dp.
                korektaScope.AddCommandHandler(ExecutionStage.Before, "Save", delegate(object sender, EventArgs ea)
                {
                    CommandExecutionContext subCec = (CommandExecutionContext)sender;
                    subCec.Finished(dp);
                });
                korektaScope.BeginRun(delegate (object se2, AsyncArgs ar) { cec.Finished(ar.Error); });
            });
        }

        /// <summary>
        /// Opens the corrections form for the current record. CurrentId must be a boxed long for
        /// the cast to succeed.
        /// </summary>
        [GinaCommand(RootKey = "Business")]
        public void PokazKorekty(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
        {
            var subScope = new SELTENIX.Core.Client.Interfaces.FormScope(this.Scope, "KorektyDokumentuHandlowego");

            subScope.Elements["IdDokumentu"] = (long)this.Scope.DataSet.CurrentId;
            subScope.BeginRun(cec.FinishedAsyncHandler);
        }

        /// <summary>
        /// The warehouse document picker is created once per presenter, and its selection-changed
        /// handler is attached only at creation, so repeated calls never subscribe it twice.
        /// </summary>
        [GinaCommand()]
        public void cmdWybierzDokumentyMagazynoweKontrahenta(CommandExecutionContext cec)
        {
            if (_WybierzDokumentyMagazynowy == null)
            {
                _WybierzDokumentyMagazynowy = new SELTENIX.ERP.Mag.Client.Editors.WybierzDokumentyMagazynowy(DokumentHandlowyCurrent, null);
                _WybierzDokumentyMagazynowy.IloscWybranychZmieniona += new EventHandler<SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.Client.Editors.Point>>(dk_IloscWybranychZmieniona);
            }
            _WybierzDokumentyMagazynowy.PokazDokumentyKontrahenta (new AsyncHandler( delegate { cec.Finished(); }));
        }

        [GinaCommand()]
        public void cmdWybierzParagonyKontrahenta(CommandExecutionContext cec)
        {
            WybierzParagony(cec);
        }

        /// <summary>
        /// Same lazy, single-subscription pattern as the warehouse picker, here for receipts linked
        /// to the invoice.
        /// </summary>
        void WybierzParagony(CommandExecutionContext cec)
        {
            if (_PowiazaneParagony == null)
            {
                _PowiazaneParagony = new SELTENIX.ERP.Mag.Client.Editors.ParagonyPowiazaneZFaktura(DokumentHandlowyCurrent);
                _PowiazaneParagony.IloscWybranychZmieniona += new EventHandler<SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.Client.Editors.Point>>(_WybierzParagony_IloscWybranychZmieniona);
            }
            _PowiazaneParagony.PokazDokumentyKontrahenta(new AsyncHandler(delegate { cec.Finished(); }));
        }

        /// <summary>
        /// Opens the order picker through Sync.SynchronizeDelayed with a delay argument of 500.
        /// SyncDelayed is also given a call that passes a null context, which WybierzZamowienia
        /// accepts.
        /// </summary>
        [GinaCommand(Paralell = false)]
        public void cmdWybierzZamowieniaKontrahenta(CommandExecutionContext cec)
        {
             SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(500, () =>
            {
                WybierzZamowienia(cec, 0);
            }
            );
             SELTENIX.Core.Interfaces.Sync.SyncDelayed = () => WybierzZamowienia(null,0);
        }

        /// <summary>
        /// idpozycji becomes the picker's starting line; the command always passes 0.
        /// </summary>
        void WybierzZamowienia(CommandExecutionContext cec, long idpozycji)
        {
            if (_WybierzZamowienia == null)
                _WybierzZamowienia = new SELTENIX.ERP.Mag.Client.Editors.WybierzZamowienia(DokumentHandlowyCurrent, null,this.Scope);
                
            _WybierzZamowienia.IdPozycjiStartowej=idpozycji;

            // WZ, FS, RWKlienta and RWMobilne documents pick customer orders, while PZAdnotacyjne
            // and ZwrotOdOdbiorcyAdnotacyjny pick supplier orders. Any other type throws
            // NotSupportedException after the picker has been created and its starting line set.
            TypDokumentuEnum typZamowienia = TypDokumentuEnum.ZamowienieOdbiorcy;

            if (DokumentHandlowyCurrent.IdTypuDokumentu == (int)TypDokumentuEnum.WZ
                || DokumentHandlowyCurrent.IdTypuDokumentu == (int)TypDokumentuEnum.FS
                || DokumentHandlowyCurrent.IdTypuDokumentu == (int)TypDokumentuEnum.RWKlienta
                || DokumentHandlowyCurrent.IdTypuDokumentu == (int)TypDokumentuEnum.RWMobilne)
                typZamowienia = TypDokumentuEnum.ZamowienieOdbiorcy;

            else if (DokumentHandlowyCurrent.IdTypuDokumentu == (int)TypDokumentuEnum.PZAdnotacyjne
                || DokumentHandlowyCurrent.IdTypuDokumentu == (int)TypDokumentuEnum.ZwrotOdOdbiorcyAdnotacyjny)
                typZamowienia = TypDokumentuEnum.ZamowienieDostawcy;

            else
                throw new NotSupportedException();

            _WybierzZamowienia.PokazZamowieniaKontrahenta(typZamowienia, new AsyncHandler(delegate { if (cec != null) cec.Finished(); }));
        }

        /// <summary>
        /// Shows the document discount dialog and applies the confirmed discount to the document.
        /// Afterwards it restores the dirty state where needed and runs the below-cost check.
        /// </summary>
        [GinaCommand(RootKey = "", IsDsEditable = true)]
        public void cmdObliczRabat(CommandExecutionContext cec)
        {
            RabatDokumentu rabat = new RabatDokumentu();
            // The document's dirty state before the dialog opens, used after confirmation to
            // decide whether MarkAsChild or Undo is applied.
            var isDirty = DokumentHandlowyCurrent.IsDirty;

            decimal rabatPrzekazany = (DokumentHandlowyCurrent.Rabat ?? 0);
            decimal doZaplaty = (DokumentHandlowyCurrent.DoZaplaty ?? 0);
            
            // The amount without the discount is computed on a clone, so setting Rabat to 0 there
            // leaves the edited document untouched.
            if (rabatPrzekazany > 0)
            {
                //cofamy rabat - liczymy jakby brak rabatu
                hanDokumentHandlowy dokumentHandlowy = (hanDokumentHandlowy)DokumentHandlowyCurrent.Clone();
                dokumentHandlowy.OnObjectCreated();
                dokumentHandlowy.Rabat = 0;
                doZaplaty = (decimal)dokumentHandlowy.DoZaplaty;
            }
            // The dialog starts from the undiscounted amount to pay and the currently applied
            // discount.
            rabat.DoZaplatyDokumentu = doZaplaty;
            rabat.Rabat = rabatPrzekazany;
            
            FormScope subScope = new FormScope(this.Scope, "RabatDokumentu");
            subScope.Elements["RabatDokumentu"] = rabat;
            subScope.UiTarget = ModalTarget.Main;

            //Zatwierdzanie rabatu
            subScope.AddCommandHandler(ExecutionStage.After, "Zatwierdz", delegate(object sender, EventArgs e)
            {
                // The document is written only when the confirmed discount differs from the one
                // passed in. An unchanged discount only goes through the dirty-state check.
                if (rabat.Rabat != rabatPrzekazany)
                {
                    // A positive discount sets the amount and the discount, then refreshes the net
                    // and gross price cells of the focused row.
                    if (rabat.Rabat > 0)
                    {
                        try
                        {
                            DokumentHandlowyCurrent.DoZaplaty = rabat.DoZaplatyDokumentu;
                            DokumentHandlowyCurrent.Rabat = rabat.Rabat;
                            adGrid.RefreshCell(_view.PozycjeDokumentu.ItemView.GetVisibleRowHandle(_view.PozycjeDokumentu.ItemView.FocusedRowHandle), "CenaNetto", true);
                            adGrid.RefreshCell(_view.PozycjeDokumentu.ItemView.GetVisibleRowHandle(_view.PozycjeDokumentu.ItemView.FocusedRowHandle), "CenaBrutto", true);
                        }
                        catch (BussinesException brEx)
                        {
                            // The out-of-range error is recognised only by its exact message text;
                            // any other BussinesException is rethrown. When a failed assignment
                            // leaves a previously dirty document clean, MarkAsChild is called.
                            if (brEx.Message == "Wartość rabatu w porównaniu z sumą brutto dokumentu jest poza zakresem liczbowym.")
                            {
                                    new MsgBox
                                    {
                                        MessageText = Localization.LocalizeString("BusinessException", "rabatNiedozwolony"),
                                        BoxType = MsgBoxType.OK
                                    }.Show();

                                if (DokumentHandlowyCurrent.IsDirty == false && isDirty == true)
                                    DokumentHandlowyCurrent.MarkAsChild();
                            }
                            else
                                throw brEx;
                        }
                    }
                    else if (rabatPrzekazany > 0 && rabat.Rabat == 0) //Usunięcie rabatu, odliczamy rabat ale nie ruszamy cen pozycji
                    {
                        DokumentHandlowyCurrent.DoZaplaty = rabat.DoZaplatyDokumentu;
                        DokumentHandlowyCurrent.Rabat = rabat.Rabat;
                        adGrid.RefreshCell(_view.PozycjeDokumentu.ItemView.GetVisibleRowHandle(_view.PozycjeDokumentu.ItemView.FocusedRowHandle), "CenaNetto", true);
                        adGrid.RefreshCell(_view.PozycjeDokumentu.ItemView.GetVisibleRowHandle(_view.PozycjeDokumentu.ItemView.FocusedRowHandle), "CenaBrutto", true);
                    }
                    else if (rabat.Rabat == 0 && rabatPrzekazany == 0 && DokumentHandlowyCurrent.IsDirty == true)
                    {
                        // Both discounts are zero, yet the document became dirty even though it
                        // was clean before, so the scope's changes are undone. isDirty is then set
                        // to true, which makes the next check call MarkAsChild whenever Undo left
                        // the document clean.
                        if (isDirty == false)
                        {
                            ((IProviderAction)Scope).Undo();
                            isDirty = true;
                            if (DokumentHandlowyCurrent.IsDirty == false && isDirty == true)
                                DokumentHandlowyCurrent.MarkAsChild();
                        }
                    }
                }
                else
                {
                    if (DokumentHandlowyCurrent.IsDirty == false && isDirty == true)
                        DokumentHandlowyCurrent.MarkAsChild();
                }

                // The below-cost check runs after every confirmation, whichever branch was taken.
                SprawdzCzyJestPozycjaPonizejKosztow();
            });
            subScope.BeginRun(cec.FinishedAsyncHandler);
        }

        /// <summary>
        /// Runs only when the configuration value Handel.KontrolaSprzedazyPonizejKosztow is 1, and
        /// it must be stored as an int for the cast. The old KontrolaKosztow message is replaced,
        /// so at most one is shown, and the loop stops at the first line priced below cost. When no
        /// line is below cost, an existing message is left as it is.
        /// </summary>
        void SprawdzCzyJestPozycjaPonizejKosztow()
        {
            //Kontrola sprzedaży poniżej kosztu
            if ((int)Ops.Configurations["Handel.KontrolaSprzedazyPonizejKosztow"] == 1)
            {
                foreach (hanPozycjaDokumentuHandlowego poz in DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos)
                {
                    if (poz.CzyCenaPonizejKosztu())
                    {
                        this.Scope.Messages.Remove("KontrolaKosztow");
                        this.Scope.Messages.Add(new GinaMessage { Name = "KontrolaKosztow", Message = hanDokumentHandlowyEditorControl.lkUwagaWystapiloCenaSprzedazyPonizejKosztow.Localize() });
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Picks an XML file, reads and parses it, and runs the synchronisation command on the data
        /// portal. It then inserts the file's lines under the same task id. Errors while reading or
        /// parsing, and errors from the portal, finish cec with that error.
        /// </summary>
        [GinaCommand(IsDsEditable = true)]
        public void cmdWstawPozycjeZPliku(CommandExecutionContext cec)
        {
            Guid idZadania = Guid.NewGuid();
            OpenFileDialog fd = SELTENIX.Core.Client.Interfaces.DialogOps.CreateOpenFileDialog();
            fd.Filter = "XML|*.xml";
            fd.Title = "Odczyt z pliku xml";
            fd.RestoreDirectory = true;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                XmlDocument dok = new XmlDocument();
                // With no resolver set, references to external resources in the file are not
                // fetched while parsing.
                dok.XmlResolver = null;
                try
                {
                    string my_xml = null;
                    System.IO.TextReader tr = new System.IO.StreamReader(fd.FileName);
                    my_xml = tr.ReadToEnd();
                    tr.Close();
                    tr = null;
                    dok.LoadXml(my_xml);
                    SynchronizacjaKartotekZPlikuCommand cmd = new SynchronizacjaKartotekZPlikuCommand(dok, idZadania, true);
                    Csla.DataPortal.BeginExecute<SynchronizacjaKartotekZPlikuCommand>(cmd, delegate(object semder, Csla.DataPortalResult<SynchronizacjaKartotekZPlikuCommand> args)
                        {
                            if (args.Error != null)
                            {
                                cec.Finished(args.Error);
                                return;
                            }

                            WstawPozycjeZPliku(idZadania, dok);
                            cec.Finished();
                        });
                }
                catch (Exception ex)
                {
                    cec.Finished(ex);
                    return;
                }
            }
            else
            {
                cec.Finished();
                return;
            }
        }
        void WstawPozycjeZPliku(Guid idZadania, XmlDocument dok)
        {
            // The last argument is whether the document type id is even: for example, 4 gives true
            // and 5 gives false.
            PobierzPozycjeZPlikuCommand cmd = new PobierzPozycjeZPlikuCommand(dok, idZadania, new List<long>(), DokumentHandlowyCurrent.IdTypuDokumentu.Value % 2 == 0);
            WstawPozycjeZPliku(idZadania, cmd);
        }
        public void WstawPozycjeZPliku(Guid idZadania, PobierzPozycjeZPlikuCommand p)
        {
            Csla.DataPortal.BeginExecute<PobierzPozycjeZPlikuCommand>(p, delegate(object semder, Csla.DataPortalResult<PobierzPozycjeZPlikuCommand> args)
            {
                // A cancelled background task only unfreezes the UI and inserts nothing.
                if (Sync.BackgroundWorkWasCanceled(idZadania))
                {
                    Cops.Ui.UnFreeze(lkTrwaWczytaniaDanych);
                    return;
                }

                if (args.Error != null)
                {
                    Cops.Ui.UnFreeze(lkTrwaWczytaniaDanych);
                    throw args.Error;
                }

                // When the file gave no lines, the UI is unfrozen and a message is shown instead.
                if (args.Object.StatusPobierania == (int)StatusPobieraniaPozycji.BrakDanych)
                {
                    Cops.Ui.UnFreeze(lkTrwaWczytaniaDanych);
                    new MsgBox
                    {
                        MessageText = Spr.lkBraktowarówdopobrania.Localize(),
                        BoxType = MsgBoxType.OK_Cancel
                    }.Show();
                    return;
                }

                // Each file line is copied through its own DokumentHandlowyToCopy holding that one
                // line, so CopyFrom runs once per line.
                for (int i = 0; i < args.Object.PozycjeZPliku.Count; i++)
                {
                    var roz = new DokumentHandlowyToCopy(this.DokumentHandlowyCurrent, DokumentHandlowyCurrent.IdTypuDokumentu.Value, 0);
                    roz.AddPozycje(args.Object.PozycjaZPlikuToPozycjaDoKopiowania(i));
                    DokumentHandlowyCurrent.CopyFrom(roz);
                }

                Cops.Ui.UnFreeze(lkTrwaWczytaniaDanych);
            });
            // The freeze is started after the asynchronous call is queued. Every path in the
            // callback, including cancellation and the empty-data case, ends with UnFreeze. The
            // error path unfreezes and then rethrows.
            Cops.Ui.Freeze(lkTrwaWczytaniaDanych);
        }

        /// <summary>
        /// Opens the rate browser for the document currency with the current rate preselected.
        /// After selection it applies the chosen rate to the document.
        /// </summary>
        [GinaCommand(RootKey = "WybierzKursyWaluty")]
        public void cmdWybierzKursDoDochodowego(CommandExecutionContext cec)
        {
            SelectScope selectScope = BrowserKursow(this.Scope, (int)this.DokumentHandlowyCurrent.IdWaluty, this.DokumentHandlowyCurrent.SymbolWaluty);

            selectScope.UidToSelect = DokumentHandlowyCurrent.IdKursu;
            selectScope.AddCommandHandler(ExecutionStage.After, "Select", (se, ga) =>
            {
                var poz = (finKursWalut)selectScope.DataSet.Current;
                decimal przelicznikDocumentu=1;
                decimal przelicznikWaluty=1;

                if (DokumentHandlowyCurrent.KursDoDochodowego != null && DokumentHandlowyCurrent.KursDoDochodowego != 0)
                    przelicznikDocumentu = (decimal)DokumentHandlowyCurrent.KursDoDochodowego;

                if (DokumentHandlowyCurrent.finWaluta != null && DokumentHandlowyCurrent.finWaluta.Przelicznik != null && DokumentHandlowyCurrent.finWaluta.Przelicznik != 0)
                    przelicznikWaluty = (decimal)DokumentHandlowyCurrent.finWaluta.Przelicznik;

                DokumentHandlowyCurrent.SetKursFromSprzedaz(poz);
                //sprawdź czy kurs nie jest poza określonym zakresem
                try
                {
                    // Reassigning Rabat re-runs the document's validation. A ValidationException
                    // here is reported as an out-of-range rate, and the kursDewizowy message is
                    // added only if it is not already present.
                    DokumentHandlowyCurrent.Rabat = DokumentHandlowyCurrent.Rabat ?? 0;
                }
                catch (Csla.Validation.ValidationException)
                {
                    //ustalenie rabatu =0 kończy się wyjątkiem, wystarczy że pojawi się cokolwiek na okienku statusu
                    if(!Scope.Messages.Any(z=>z.Name=="kursDewizowy"))
                    Scope.Messages.Add(new GinaMessage() { Name = "kursDewizowy", Message = "Wprowadzono kurs poza przewidzianym zakresem!" });
                }
            });

            selectScope.BeginRun(cec.FinishedAsyncHandler);
        }

        /// <summary>
        /// Builds a modal selection scope over currency rates. Before the first fetch it limits
        /// rows to the given currency with a non-zero Przelicznik, sorts them by DataNotowania
        /// ascending and freezes the scope while loading. The sender must be a
        /// MultipleBusinessViewScope for the cast to succeed.
        /// </summary>
        public static SelectScope BrowserKursow(SELTENIX.Core.Client.Interfaces.Scope scope, int idWaluty, string symbolWaluty)
        {
            SelectScope selectScope = new SelectScope(scope);
            selectScope.ScopedType = typeof(finKursWalut);
            selectScope.UiTarget = ModalTarget.Main;
            selectScope.AddHandler("BeforeFirstFetch", (se, ea) =>
            {
                SELTENIX.Core.Client.Business.Scopes.MultipleBusinessViewScope scop = (SELTENIX.Core.Client.Business.Scopes.MultipleBusinessViewScope)se;
                scop.Query.AddCondition("Przelicznik", true, ConditionOperator.NotEqual, 0);
                scop.Query.AddCondition("IdWaluty", true, ConditionOperator.Equals, idWaluty);
                scop.Query.Sorting.Add(new SortItem("DataNotowania", SortOrder.Ascending));
                scop.Freeze(lkTrwaWczytaniaDanych);
            });
            return selectScope;
        }
    }
}
