/*
 * Adds a selected product variant to a document item, or to the current document itself, as batch
 * specification rows. The command is offered only for single-record views of three item types and
 * three document types. Event handlers keep the command's status in line with the current item's
 * product or the current document's type. When the command runs, it fills one WariantTowaru object
 * from the current item or document and passes it to a modal form. On "Zatwierdz", that same
 * object drives an asynchronous barcode lookup, and the lookup's callback appends rows through
 * DodajSP or DodajPartieDoPozycji, depending on the parity of the document type id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Mag.WinForms;
using SELTENIX.ERP.Mag.WinForms.Views;
using Csla;
using SELTENIX.Core.Client.UiTargets;

using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    /// <summary>
    /// Scope, Commands and the command-registration hooks come from the RegisteredCommandsProvider
    /// base; this class only overrides and uses them.
    /// </summary>
    class WybierzWariantCommand : RegisteredCommandsProvider
    {
        /// <summary>
        /// Its Key is the reason passed to SetStatus by UstawDostepnoscPolecenia, so the Allowed
        /// and Denied calls there refer to the same reason.
        /// </summary>
        public static LocalizationKey lkBrakWybranegoTowaru = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.UserActionStatus,
            Key = "BrakWybranegoTowaru",
            PL = "Brak wybranego towaru"
        };

        #region Inicjalizacja panelu i RegisteredCommands

        /// <summary>
        /// Any other scope kind, or any other scoped type, means the command is not registered for
        /// that view.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope.EvalAs<IBusinessScope>(
                bs => (bs is SingleBusinessViewScope) &&
                        (bs.ScopedType == typeof(magPozycjaDokumentuMagazynowego) ||
                          bs.ScopedType == typeof(hanPozycjaDokumentuHandlowego) ||
                            bs.ScopedType == typeof(hanPozycjaZamowienia) ||
                              bs.ScopedType == typeof(hanDokumentHandlowy) ||
                                bs.ScopedType == typeof(magDokumentMagazynowy) ||
                                   bs.ScopedType == typeof(hanZamowienie)));
        }
         public override void AfterCommandsRegistered()
        {
            // Item views re-evaluate on product changes and on record changes. The trade-document
            // view re-evaluates only on record changes. The warehouse-document and order views
            // also fit the scope, but no handler is attached for them here.
            if (((IBusinessScope)Scope).ScopedType == typeof(magPozycjaDokumentuMagazynowego) ||
                      ((IBusinessScope)Scope).ScopedType == typeof(hanPozycjaDokumentuHandlowego) ||
                            ((IBusinessScope)Scope).ScopedType == typeof(hanPozycjaZamowienia))
            {
                ((IEditorDataSet)Scope.DataSet).EditedObjectPropertyChanged +=
                    (o, e) =>
                    {
                        // Ignores events raised while the scope is being torn down, or while the
                        // current row is not a batch-capable item, because
                        // UstawDostepnoscPolecenia reads that row.
                        if (Scope.IsDisposing || Scope.IsDisposingNow || PozycjaCurrent == null)
                            return;

                        // Only a change of the product id can change availability; edits to other
                        // properties are skipped.
                        if (e.PropertyName == "IdTowaru")
                        {
                            UstawDostepnoscPolecenia();
                        }
                    };

                ((IEditorDataSet)Scope.DataSet).CurrentChanged += (o, e) => { UstawDostepnoscPolecenia(); };
            }
            else if (((IBusinessScope)Scope).ScopedType == typeof(hanDokumentHandlowy))
            {
                ((IEditorDataSet)Scope.DataSet).CurrentChanged += (o, e) =>
                {
                    // The as-cast yields null for a row that is not an IDokument, and null hides
                    // the command.
                    IDokument dok = Scope.DataSet.Current as IDokument;
                    UstawDostepnoscWedlugTypuDokumentu(dok);
                    
                };
            }
        }

         /// <summary>
         /// All three branches use the reason "typdokumentunieobslugiwany", so each call replaces
         /// the previous decision for that reason. A missing document is treated the same as a
         /// disallowed type.
         /// </summary>
         private void UstawDostepnoscWedlugTypuDokumentu(IDokument dok)
         {
             if (dok == null)
                 Scope.Commands[cmdWstawWariantTowaru].SetStatus("typdokumentunieobslugiwany", GinaCommandStatus.Hidden);
             else
             {
                 if (CzyTypDokumentDozwolony(dok))
                     Scope.Commands[cmdWstawWariantTowaru].SetStatus("typdokumentunieobslugiwany", GinaCommandStatus.Allowed);
                 else
                     Scope.Commands[cmdWstawWariantTowaru].SetStatus("typdokumentunieobslugiwany", GinaCommandStatus.Hidden);
             }
         }

         /// <summary>
         /// Returns true for fifteen listed type ids. The argument must be non-null because it is
         /// dereferenced directly. A null type id compares unequal to every constant and yields
         /// false.
         /// </summary>
         private static bool CzyTypDokumentDozwolony(IDokument dok)
         {
             return dok.IdTypuDokumentu == 10 ||
                dok.IdTypuDokumentu == 9 ||
                  dok.IdTypuDokumentu == 56 ||
                      dok.IdTypuDokumentu == 57 ||
                        dok.IdTypuDokumentu == 58 ||
                dok.IdTypuDokumentu == 53 ||
                dok.IdTypuDokumentu == 26 ||
                dok.IdTypuDokumentu == 70 ||
                dok.IdTypuDokumentu == 1 ||
                dok.IdTypuDokumentu == 2 ||
                dok.IdTypuDokumentu == 31 ||
                dok.IdTypuDokumentu == 32 ||
                dok.IdTypuDokumentu == 28 ||
                dok.IdTypuDokumentu == 23 ||
                dok.IdTypuDokumentu == 24;
         }
         
         /// <summary>
         /// Allowed only when there is a current item whose product id is greater than zero; a
         /// missing item, or an id of zero or less, denies the command.
         /// </summary>
         private void UstawDostepnoscPolecenia()
         {
             if (PozycjaCurrent != null && PozycjaCurrent.IdTowaru > 0)
                 Scope.Commands[cmdWstawWariantTowaru].SetStatus(lkBrakWybranegoTowaru.Key, GinaCommandStatus.Allowed);
             else
                 Scope.Commands[cmdWstawWariantTowaru].SetStatus(lkBrakWybranegoTowaru.Key, GinaCommandStatus.Denied);
         }

        /// <summary>
        /// Null whenever the current row does not implement IPozycjaDokumentuPartia.
        /// </summary>
        private IPozycjaDokumentuPartia PozycjaCurrent
        {
            get { return Scope.DataSet.Current as IPozycjaDokumentuPartia; }
        }

        /// <summary>
        /// Null whenever the current row does not implement IDokumentSprzedazy; the document path
        /// of the command relies on it.
        /// </summary>
        private IDokumentSprzedazy DokumentCurrent
        {
            get { return Scope.DataSet.Current as IDokumentSprzedazy; }
        }
        #endregion

        #region Polecenia

         /// <summary>
         /// Polecenie wyboru wariantu towaru do otwartego dokumentu
         /// </summary>
         [GinaCommand(RootKey = "Partie")]
         public void cmdWstawWariantTowaru(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
        {
            // Set only on the document path; it later picks the form's DistinctName.
            bool aplikujDoDokumentu = false;

            // This single instance goes to the form as element "DS" and is also captured by the
            // Zatwierdz handler. Whatever it holds when Zatwierdz runs is what the Dodaj methods
            // use.
            WybierzWariantTowaruViewPresenter.WariantTowaru dv = new WybierzWariantTowaruViewPresenter.WariantTowaru();
            bool blokujMagazyn = false;
            if (CzyPozycjaDokumentu())
            {
                // The check uses the item's owning document. A disallowed type completes the
                // command without opening the form.
                if (!CzyTypDokumentDozwolony(PozycjaCurrent.IDokument))
                {
                    cec.Completed();
                    return;//Nie wywołujemy przy Zamówieniu
                }

                // A missing or zero factor becomes 1. For example, null gives 1, 0 gives 1 and 2.5
                // stays 2.5, so the value handed to the form is never zero.
                decimal przelicznik = 1;
                if (PozycjaCurrent.Przelicznik.HasValue)
                    przelicznik = PozycjaCurrent.Przelicznik.Value;
                if (przelicznik == 0)
                    przelicznik = 1;

                // Stock control is on only for even type ids other than 24. For example, 10 gives
                // true, 24 gives false and 9 gives false.
                bool kontrolastanu = 
                    (PozycjaCurrent.IDokument.IdTypuDokumentu % 2) == 0 &&
                             PozycjaCurrent.IDokument.IdTypuDokumentu != 24;

                // A missing warehouse location is passed as 0.
                dv.IdLokalizacji = PozycjaCurrent.IdLokalizacjiMagazynu ?? 0;
                dv.SymbolMagazynu = PozycjaCurrent.SymbolMagazynu;
                // Assumes the owning document implements IDokumentSprzedazy and
                // IDokumentHandlowoMagazynowy; otherwise these casts throw InvalidCastException.
                dv.IdTypuCeny = ((IDokumentSprzedazy)PozycjaCurrent.IDokument).IdTypuCeny;
                // NettoBrutto is set to 1 only for gross calculation; otherwise it keeps the
                // object's initial value.
                if (((IDokumentHandlowoMagazynowy)((IDokumentSprzedazy)PozycjaCurrent.IDokument)).SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Brutto)
                    dv.NettoBrutto = 1;

                // The item path preselects the item's current product, while the document path
                // passes 0.
                dv.IdTowaru = PozycjaCurrent.IdTowaru;

                // Multiplier, quantity before multiplier and quantity all start at 1.
                dv.Mnoznik = 1;
                dv.IloscPrzedMnoznikiem = 1;
                dv.Ilosc = 1;



                dv.KontrolaStanu = kontrolastanu;

                dv.Przelicznik = przelicznik;

                // The unit is copied only when at least one existing specification row has a code
                // id. The loop stops at the first such row. IdJednostkiMiary.Value throws if the
                // item has no unit.
                if (PozycjaCurrent.magSpecyfikacjaPartiiDokumentus != null)
                foreach (magSpecyfikacjaPartiiDokumentu sp2 in PozycjaCurrent.magSpecyfikacjaPartiiDokumentus)
                {
                    if (sp2.IdKodu != null)
                    {
                        dv.IdJednostkiMiary = PozycjaCurrent.IdJednostkiMiary.Value;
                        break;
                    }
                }

                // The item path always locks the warehouse choice in the form.
                blokujMagazyn = true;
            }
            else
            {
                // Calls the same type check on the current document. A null DokumentCurrent
                // reaches CzyTypDokumentDozwolony, which dereferences it.
                if (!CzyTypDokumentDozwolony(DokumentCurrent))
                {
                    cec.Completed();
                    return;//Nie wywołujemy przy Zamówieniu
                }

                // Uses the same stock-control rule as the item path.
                bool kontrolastanu = (DokumentCurrent.IdTypuDokumentu % 2) == 0 
                                && DokumentCurrent.IdTypuDokumentu != 24;

                dv.IdLokalizacji = DokumentCurrent.IdLokalizacjiMagazynu ?? 0;
                dv.SymbolMagazynu = DokumentCurrent.SymbolMagazynu;
                dv.IdTypuCeny = DokumentCurrent.IdTypuCeny;
                if(((IDokumentHandlowoMagazynowy)DokumentCurrent).SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Brutto)
                    dv.NettoBrutto = 1;

                dv.IdTowaru = 0;

                dv.Mnoznik = 1;
                dv.IloscPrzedMnoznikiem = 1;

                dv.Ilosc = 1;

                dv.KontrolaStanu = kontrolastanu;

                dv.Przelicznik = 1;

                // Even type ids apply the variant to the document; odd ones do not.
                aplikujDoDokumentu = (DokumentCurrent.IdTypuDokumentu % 2) == 0;

                // Looks up the type in the local cache by id, and IdTypuDokumentu.Value throws
                // when the id is null. The warehouse is locked only when the category code equals
                // 1.
                if (Cops.LocalCache.TypyDokumentu[DokumentCurrent.IdTypuDokumentu.Value].KodKategorii == 1)
                    blokujMagazyn = true;
            }

            // The form scope is created as a child of this command's scope for the named view.
            FormScope editor = new FormScope(Scope, "WybierzWariantTowaruView");
            editor.Elements["DS"] = dv;

            // Every item-path run, and every odd-type document run, uses "Pozycja".
            if (aplikujDoDokumentu)
                editor.DistinctName = "Dokument";
            else
                editor.DistinctName = "Pozycja";

            //Blokowanie możliwości zmiany magazynu dokumentu przychodowego

            editor.Elements["blokujmagazyn"] = blokujMagazyn;
           
            // The form is shown modally on the main UI target.
            editor.UiTarget = ModalTarget.Main;
            // The handler re-checks the scope type when Zatwierdz executes, rather than reusing
            // the choice made above.
            editor.AddCommandHandler(ExecutionStage.Execute, "Zatwierdz",
                (o, e) =>
                {
                    if (CzyPozycjaDokumentu())
                    {
                        DodajWariantDoPozycji(dv);
                    }
                    else
                    {
                        DodajWariantDoDokumentu(dv);
                    }
                });
            
            // Completion is reported through cec.CompletedAsyncHandler when the form run ends. The
            // early returns above call Completed themselves.
            editor.BeginRun(cec.CompletedAsyncHandler);

        }

        /// <summary>
        /// Builds barcode criteria from the form's values and fetches asynchronously. It then finds
        /// a matching item on the current document or creates one, and appends specification rows
        /// to that item.
        /// </summary>
        private void DodajWariantDoDokumentu(WybierzWariantTowaruViewPresenter.WariantTowaru dv)
        {
            int? idTypuDokumentu = DokumentCurrent.IdTypuDokumentu;
            long? idLokalizacji = dv.IdLokalizacji;

            towKodKreskowy.KodKreskowyCriteria kc = new towKodKreskowy.KodKreskowyCriteria(dv.KodKreskowy);
            kc.IdWariantu = dv.IdKodu;
            kc.IdTypuDokumentu = idTypuDokumentu;
            kc.IdLokalizacji = idLokalizacji;
            // The document path excludes no batches, unlike the item path, which excludes batches
            // already on the item.
            kc.PartieWykluczone = new List<long>();
            kc.ScopeType = (Scope as SingleBusinessViewScope).ScopedType.ToString();
            kc.IloscWWariancie = dv.Ilosc;
            kc.Przelicznik = dv.Przelicznik;

            // The callback runs after FreezeRaw below and unfreezes first, so errors and early
            // returns also release the UI.
            towKodKreskowy.BeginGet(kc, (ok, ek) =>
            {
                Cops.Ui.UnFreeze();
                if (ek.Error != null)
                {
                    Cops.Ui.MsgException((Exception)ek.Error);
                }
                else
                {
                    towKodKreskowy bo = ek.Object;
                    magSpecyfikacjaPartiiDokumentu sp2 = null;

                    // A null result ends the callback without any message.
                    if (bo == null)
                        return;

                    // A returned object with an empty barcode takes the one entered in the form.
                    if (String.IsNullOrEmpty(bo.KodKreskowy))
                        towKodKreskowy.KodKreskowyProperty.Load(bo, dv.KodKreskowy);

                    // These are the criteria attached to the returned object; they carry the batch
                    // list and the product that are used below.
                    towKodKreskowy.KodKreskowyCriteria c = bo.criteria as towKodKreskowy.KodKreskowyCriteria;

                    // Without a unit, no item is matched or created.
                    if (bo.IdJednostki == null)
                        return;

                    // curJM is the document exchange rate divided by the currency factor. newJM2
                    // is the price-type rate divided by its factor, with zeros replaced by 1. Both
                    // stay 1 when there is no document.
                    decimal curJM = 1;
                    decimal newJM2 = 1;

                    if (DokumentCurrent != null)
                    {
                        IDokumentSprzedazy doc = DokumentCurrent;
                        decimal przelicznikWaluty = 1;
                        if (doc.finWaluta != null)
                            przelicznikWaluty = doc.finWaluta.Przelicznik ?? 1;

                        curJM = (doc.KursWaluty ?? 1) / przelicznikWaluty;

                        if (doc.TypCenyData != null)
                            newJM2 = (doc.TypCenyData.KursCeny == 0 ? 1 : doc.TypCenyData.KursCeny) /
                                (doc.TypCenyData.PrzelicznikKursuCeny == 0 ? 1 : doc.TypCenyData.PrzelicznikKursuCeny);
                    }

                    IPozycjaDokumentu newPoz = null;

                    // On sales documents, an existing item matches on product, price (net or gross
                    // according to the calculation mode), location and unit. Other directions
                    // match on product, location and unit only.
                    if (((IDokumentHandlowoMagazynowy)DokumentCurrent).KierunekDokumentuE == KierunekDokumentuEnum.Sprzedażowy)
                    {
                        if (((IDokumentHandlowoMagazynowy)DokumentCurrent).SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto)
                        {
                            foreach (IPozycjaDokumentu pd in ((IDokument)DokumentCurrent).PozycjeDokumentu)
                            {
                                IPozycjaDokumentu pdp = pd;

                                // Example: Cena 42, newJM2 1 and curJM 4.2 give 42 * 1 / 4.2 = 10,
                                // rounded to Konfig.Zaokraglanie places with midpoints away from
                                // zero. The value is the same on every iteration.
                                decimal cena = decimal.Round((dv.Cena ?? 0) * newJM2 / curJM, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);

                                if (pdp.IdTowaru == bo.IdTowaru && pdp.CenaNetto == cena && pdp.IdLokalizacjiMagazynu == dv.IdLokalizacji && pdp.IdJednostkiMiary == dv.IdJednostkiMiary)
                                {
                                    newPoz = pdp;

                                    break;
                                }
                            }
                        }
                        else
                        {
                            foreach (IPozycjaDokumentu pd in ((IDokument)DokumentCurrent).PozycjeDokumentu)
                            {
                                IPozycjaDokumentu pdp = pd;

                                decimal cena = decimal.Round((dv.Cena ?? 0) * newJM2 / curJM, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);

                                if (pdp.IdTowaru == bo.IdTowaru && pdp.CenaBrutto == cena && pdp.IdLokalizacjiMagazynu == dv.IdLokalizacji && pdp.IdJednostkiMiary == dv.IdJednostkiMiary)
                                {
                                    newPoz = pdp;

                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (IPozycjaDokumentu pd in ((IDokument)DokumentCurrent).PozycjeDokumentu)
                        {
                            IPozycjaDokumentu pdp = pd;
                            // Skips saved items that require batch itemization but have no
                            // specification list yet.
                            if (pdp.IsNew == false && ((IPozycjaDokumentuPartia)pdp).CzyWyszczegolnicPartie == true && ((IPozycjaDokumentuPartia)pdp).magSpecyfikacjaPartiiDokumentus == null)
                            {
                                continue;
                            }
                            else
                            {
                                if (pdp.IdTowaru == bo.IdTowaru && pdp.IdLokalizacjiMagazynu == dv.IdLokalizacji && pdp.IdJednostkiMiary == dv.IdJednostkiMiary)
                                {
                                    newPoz = pdp;

                                    break;
                                }

                            }
                        }
                    }

                    // With no matching item, a new one is added to the document. It gets the
                    // form's warehouse, the product and standard price from
                    // ObslugaKodowKreskowychCommands, and, for even type ids, the form's price as
                    // net or gross.
                    if (newPoz == null)
                    {
                        // The product is taken from the returned object's criteria, not from the
                        // form.
                        towTowar towTowarHP = ((towKodKreskowy.KodKreskowyCriteria)bo.criteria).towTowar;

                        newPoz = ((IDokumentHandlowoMagazynowy)DokumentCurrent).DodajPozycje();

                        newPoz.IdLokalizacjiMagazynu = dv.IdLokalizacji;
                        newPoz.SymbolMagazynu = dv.SymbolMagazynu;

                        ObslugaKodowKreskowychCommands.UstawTowar(bo, towTowarHP, newPoz);

                        ObslugaKodowKreskowychCommands.UstawCene(DokumentCurrent, towTowarHP, newPoz);
                    
                        if ((DokumentCurrent.IdTypuDokumentu % 2) == 0)
                        {
                            if (((IDokumentHandlowoMagazynowy)DokumentCurrent).SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto)
                                newPoz.CenaNetto = dv.Cena;
                            else
                                newPoz.CenaBrutto = dv.Cena;
                        }
                    }

                    // Even type ids take batch rows from the criteria. Odd ones create rows from
                    // the form's quantity and then recompute the item.
                    if ((DokumentCurrent.IdTypuDokumentu % 2) == 0)
                        sp2 = DodajPartieDoPozycji(dv, bo, sp2, c, (IPozycjaDokumentuPartia)newPoz, Scope);
                    else
                    {
                        // Assumes every matched or created item implements
                        // IPozycjaDokumentuPartia; otherwise the cast throws.
                        sp2 = DodajSP(dv, bo, sp2, (IPozycjaDokumentuPartia)newPoz, c);
                        ((IPozycjaDokumentuPartia)newPoz).magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                        ((IPozycjaDokumentuPartia)newPoz).ObliczWartosciPozycji();
                    }

                    // Validation runs on both the matched-item path and the new-item path.
                    ObslugaKodowKreskowychCommands.WalidujPozycje((SingleBusinessViewScope)Scope, DokumentCurrent, newPoz);
                }
            }
            );

            // Freezes with empty text, unlike the item path, which shows a localized message.
            Cops.Ui.FreezeRaw("");
        }

        /// <summary>
        /// Adds one row per batch listed in the criteria, copying id, number, quantity and
        /// available quantity. Returns the last row added, or sp unchanged when the criteria list
        /// no batches.
        /// </summary>
        private static magSpecyfikacjaPartiiDokumentu DodajPartieDoPozycji(WybierzWariantTowaruViewPresenter.WariantTowaru dv,
            towKodKreskowy kod, magSpecyfikacjaPartiiDokumentu sp,
                towKodKreskowy.KodKreskowyCriteria c,
            IPozycjaDokumentuPartia poz, Scope Scope)
        {
            // No batch list means no rows and no recalculation.
            if (c.magSpecyfikacjaPartiiDokumentus == null)
                return sp;

            decimal iloscNaParti = 0;
            // Each param.Ilosc must have a value, because .Value throws on null.
            foreach (magSpecyfikacjaPartiiDokumentu param in c.magSpecyfikacjaPartiiDokumentus)
            {
                sp = DodajSP(kod, c, poz);

                sp.IdPartii = param.IdPartii;
                sp.NumerPartii = param.NumerPartii;
                sp.Ilosc = param.Ilosc.Value;
                sp.IloscDostepna = param.IloscDostepna;

                iloscNaParti += param.Ilosc.Value;
            }
            // Only order scopes top up a shortfall. Example: batches of 3 and 2 with a form
            // quantity of 8 add a third row of 3. Other scopes leave the total at 5.
            if (iloscNaParti < dv.Ilosc &&
                   ((Scope as SingleBusinessViewScope).ScopedType == typeof(hanPozycjaZamowienia) || (Scope as SingleBusinessViewScope).ScopedType == typeof(hanZamowienie)))
            {
                sp = DodajSP(kod, c, poz);
                sp.Ilosc = dv.Ilosc - iloscNaParti;
                iloscNaParti = dv.Ilosc;

                // The extra row gets the barcode's parameters only when they are non-empty.
                if (!String.IsNullOrEmpty(kod.Parametry))
                    sp.Parametry = kod.Parametry;
            }

            // Recalculates once after all rows, in addition to the per-row recalculation inside
            // DodajSP.
            poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
            poz.ObliczWartosciPozycji();

            return sp;
        }

        /// <summary>
        /// Uses the same three item types that AfterCommandsRegistered treats as item views.
        /// </summary>
        private bool CzyPozycjaDokumentu()
        {
            return (((IBusinessScope)Scope).ScopedType == typeof(magPozycjaDokumentuMagazynowego) ||
                          ((IBusinessScope)Scope).ScopedType == typeof(hanPozycjaDokumentuHandlowego) ||
                            ((IBusinessScope)Scope).ScopedType == typeof(hanPozycjaZamowienia));
        }

        /// <summary>
        /// Binds the static overload to this command's current item and scope.
        /// </summary>
        private void DodajWariantDoPozycji(WybierzWariantTowaruViewPresenter.WariantTowaru dv)
        {
            DodajWariantDoPozycji(dv, PozycjaCurrent, Scope);
        }

        /// <summary>
        /// Does nothing when no variant id greater than zero was chosen, or when the item has no
        /// warehouse location. In that case no request is sent and the UI is not frozen.
        /// </summary>
        public static void DodajWariantDoPozycji(WybierzWariantTowaruViewPresenter.WariantTowaru dv, IPozycjaDokumentuPartia PozycjaCurrent, Scope Scope)
        {
            if (dv.IdKodu != null && dv.IdKodu > 0 && PozycjaCurrent.IdLokalizacjiMagazynu != null)
            {
                int? idTypuDokumentu = PozycjaCurrent.IDokument.IdTypuDokumentu;
                long? idLokalizacji = PozycjaCurrent.IdLokalizacjiMagazynu;

                towKodKreskowy.KodKreskowyCriteria kc = new towKodKreskowy.KodKreskowyCriteria(dv.KodKreskowy);
                kc.IdWariantu = dv.IdKodu;
                kc.IdTypuDokumentu = idTypuDokumentu;
                kc.IdLokalizacji = idLokalizacji;
                kc.PartieWykluczone = new List<long>();

                // Batches already on the item are excluded from the lookup.
                if (PozycjaCurrent.magSpecyfikacjaPartiiDokumentus != null)
                foreach (magSpecyfikacjaPartiiDokumentu sp2 in PozycjaCurrent.magSpecyfikacjaPartiiDokumentus)
                {
                    if (sp2.IdPartii != null)
                        kc.PartieWykluczone.Add(sp2.IdPartii.Value);
                }

                kc.ScopeType = (Scope as SingleBusinessViewScope).ScopedType.ToString();

                kc.IloscWWariancie = dv.Ilosc;
                kc.Przelicznik = dv.Przelicznik;

                towKodKreskowy.BeginGet(kc, (ok, ek) =>
                {
                    // Unfreezing first releases the UI on errors and early returns too.
                    Cops.Ui.UnFreeze();
                    if (ek.Error != null)
                    {
                        Cops.Ui.MsgException((Exception)ek.Error);
                    }
                    else
                    {
                        towKodKreskowy bo = ek.Object;
                        magSpecyfikacjaPartiiDokumentu sp2 = null;

                        if (bo == null)
                            return;

                        if (String.IsNullOrEmpty(bo.KodKreskowy))
                            SELTENIX.ERP.Mag.BO.towKodKreskowy.KodKreskowyProperty.Load(bo, dv.KodKreskowy);

                        // The current item itself is updated: the unit id comes from the barcode,
                        // and the unit name comes from the form.
                        IPozycjaDokumentuPartia newPoz = PozycjaCurrent;
                        newPoz.IdJednostkiMiary = bo.IdJednostki;
                        newPoz.NazwaJednostkiMiary = dv.JednostkaMiary;

                        towKodKreskowy.KodKreskowyCriteria c = bo.criteria as towKodKreskowy.KodKreskowyCriteria;
                        // A non-empty exclusion list from the form replaces the one on the
                        // returned criteria.
                        if (dv.PartieWykluczone !=null && dv.PartieWykluczone.Count>0)
                            c.PartieWykluczone = dv.PartieWykluczone;

                        // Odd type ids create rows from the form's quantity. Even ids, and a null
                        // id (null % 2 == 1 is false), take batch rows from the criteria.
                        if (PozycjaCurrent.IDokument.IdTypuDokumentu % 2 == 1)
                        {
                            sp2 = DodajSP(dv, bo, sp2, newPoz, c);
                        }
                        else
                        {
                            sp2 = DodajPartieDoPozycji(dv, bo, sp2, c, newPoz, Scope);
                        }

                        // The last added row is made current later, through SynchronizeDelayed
                        // with 50, and only when at least one row was added.
                        if(sp2 != null)
                          SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(50, () =>
                              {
                                  // Presenters that do not implement IExecuteAfterReadEanProvider
                                  // are skipped.
                                  IExecuteAfterReadEanProvider an = ((((ViewScope)Scope).Presenter) as IExecuteAfterReadEanProvider);
                                  if (an != null)
                                  {
                                      an.SetCurrentAfterReadEan(sp2);
                                  }
                              });

                    }
                }
                );

                // Freezes with the localized "loading data" text after the request has started.
                Cops.Ui.FreezeRaw(Cops.lkTrwaPobieranieDanych.Localize());
            }
        }

        /// <summary>
        /// Single-batch products get one row of quantity 1 per unit, while others get one row for
        /// the whole quantity. Returns the last row, or the passed sp when no row is added.
        /// </summary>
        private static magSpecyfikacjaPartiiDokumentu DodajSP(WybierzWariantTowaruViewPresenter.WariantTowaru dv, towKodKreskowy bo, magSpecyfikacjaPartiiDokumentu sp,
            IPozycjaDokumentuPartia poz, towKodKreskowy.KodKreskowyCriteria c)
        {
            towTowar TowarHP = ((towKodKreskowy.KodKreskowyCriteria)bo.criteria).towTowar;

            if (TowarHP.CzyPojedynczaPartia)
            {
                // The decimal bound rounds up. A quantity of 2.5 runs i = 0, 1, 2 and adds three
                // rows, while 0 or less adds none.
                for (int i = 0; i < dv.Ilosc; i++)
                {
                    sp = DodajSP(bo, c, poz);

                    // The batch number is written with the literal "<auto>" through the property's
                    // Load method rather than its setter.
                    magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(sp, "<auto>");
                    sp.Ilosc = 1;
                }
            }
            else
            {
                sp = DodajSP(bo, c, poz);

                magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(sp, "<auto>");
                sp.Ilosc = dv.Ilosc;
            }

            return sp;

        }

        /// <summary>
        /// Creates the specification list when it is missing, then adds one row carrying the
        /// barcode's code id, barcode and variant name. Parameters come from the criteria's
        /// category, or else from its batch. Quantity and item values are recomputed after every
        /// row, so callers adding several rows recompute once per row.
        /// </summary>
        private static magSpecyfikacjaPartiiDokumentu DodajSP(towKodKreskowy bo, towKodKreskowy.KodKreskowyCriteria c, IPozycjaDokumentuPartia poz)
        {
            if (poz.magSpecyfikacjaPartiiDokumentus == null)
                poz.magSpecyfikacjaPartiiDokumentus = magSpecyfikacjaPartiiDokumentus.NewChild();

            magSpecyfikacjaPartiiDokumentu sp = poz.magSpecyfikacjaPartiiDokumentus.AddNew();
            sp.IdKodu = bo.IdKodu;
            magSpecyfikacjaPartiiDokumentu.KodKreskowyProperty.Load(sp, bo.KodKreskowy);
            sp.Wariant = towKodKreskowy.GetNazwaWariantu(bo);

            if (c.parKategoria != null)
            {
                // The row gets the result of Clone() on the criteria's category, with IdTabeli set
                // to 47, and its parameters come from the criteria's category.
                sp.parKategoria = c.parKategoria.Clone();
                sp.parKategoria.IdTabeli = 47;
                sp.Parametry = c.parKategoria.PobierzParametry();

            }
            else if (c.magParia != null)
            {
                // Batch parameters are copied only when non-empty, so an empty string leaves the
                // row's parameters untouched.
                if (!String.IsNullOrEmpty(c.magParia.Parametry))
                    sp.Parametry = c.magParia.Parametry;
            }

            poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
            poz.ObliczWartosciPozycji();

            return sp;
        }

        #endregion Polecenia
    }
}
