/*
 * Re-syncs the hanDokumentHandlowy editor with the data set's current document each time
 * CurrentChanged runs: it refreshes view parts through _view and sets the status of Scope.Commands
 * entries from the document's IdTypuDokumentu, flags and collections. On the first call it also
 * sets up the business controller and subscribes to edited-object property changes. It also builds
 * selection helpers from ids left in Scope.Elements. On later calls it drops those helpers. The
 * private helpers each recompute one piece of state (cost-position message, extra-costs command,
 * discount link text) from DokumentHandlowyCurrent, so they can be called again after edits.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraGrid.Columns;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using DevExpress.XtraBars;
using SELTENIX.Core.Client.Business;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraBars.Ribbon;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.Mag.BO.Simple;
using System.Data;
using System.ComponentModel;
using SELTENIX.ERP.Mag.BO.Helpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using SELTENIX.ERP.Mag.Client.Editors;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Par.Client;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using DevExpress.LookAndFeel;
using SELTENIX.ERP.Par.BO;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Web.Services;
using DevExpress.XtraPivotGrid;
using SELTENIX.ERP.Fiskalny.Client;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal partial class hanDokumentHandlowyEditorPresenter : IDataCollInsertDocument, IWybierzTowaryPresenter, IExecuteAfterReadEanProvider, 
        IZaznaczonePresenter, IPozycjaDokumentuCurrent, IWstawPozycjeZPliku, ISetNazwaFocus, IOpisPozycjiDokumentuProvider
    {
        /// <summary>
        /// Entry point run when the current record changes; firstTime selects the one-time setup
        /// branch. Status calls here write under named reason keys, so a branch that sets Available
        /// or NotApplicable under a key is matched by one that sets Enabled under the same key.
        /// </summary>
        public virtual void CurrentChanged(bool firstTime)
        {
            _view.BindPlatnosci();
            // Kept in the dokumentHandlowy field because the async query callback below reads that
            // field when it runs, not when it was created.
            dokumentHandlowy = Scope.DataSet.Current as hanDokumentHandlowy;

            // With no last correction id, the PokazKorekty command is marked NotApplicable under
            // the "MaKorekty" key.
            if (dokumentHandlowy.IdOstatniejKorekty == 0)
                Scope.Commands[PokazKorekty].SetStatus("MaKorekty", GinaCommandStatus.NotApplicable);


            // Only criteria of type FsDetalCriteria carrying at least one document id start the
            // receipt-position load; any other criteria skip it.
            hanDokumentHandlowy.FsDetalCriteria cr = dokumentHandlowy.criteria as hanDokumentHandlowy.FsDetalCriteria;
            if (cr != null && cr.IdDokumentu != null && cr.IdDokumentu.Length > 0)
            {
                // Only the first id in IdDokumentu is used to build the query.
                String query = ParagonyPowiazaneZFaktura.QueryPozycjeParagonow.Make(cr.IdDokumentu[0]);
                EventHandler<SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery>> callb =
                    delegate(object o, SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery> e)
                    {
                        // On error the exception is shown and no rows are added, so the
                        // cmdWybierzParagonyKontrahenta status is left as it was.
                        if (e.Error != null)
                            Cops.Ui.MsgException(e.Error);
                        else
                        {
                            // Each row of the first result table becomes a position on the
                            // document held in the field at callback time.
                            foreach (DataRow r in e.Key.DataSet.Tables[0].Rows)
                            {
                                ParagonyPowiazaneZFaktura.DodajPozycjeDokumentuHandlowego(r, dokumentHandlowy, null, null);
                            }
                            // Once positions have been added, the receipt-selection command is
                            // marked NotApplicable under the lkAutomatycznaFDOP key.
                            Scope.Commands[cmdWybierzParagonyKontrahenta].SetStatus(lkAutomatycznaFDOP.Key, GinaCommandStatus.NotApplicable);
                        }
                    };
                // The query runs asynchronously, so the method carries on and the positions arrive
                // later through the callback.
                SELTENIX.ERP.Mag.BO.StoredProcedures.BeginExecuteDataSetQuery(query, callb);
            }
            UstawKorektyLabel();
            _view.UstawCenaNettoBrutto();

            IEditorDataSet edata = Scope.DataSet as IEditorDataSet;
            // A null IdTypuDokumentu counts as 0 here and in every later type check, so a document
            // with no type gets true here.
            _view.UstawViewDlaFakturyDoParagonow(!((DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 34));

            if (firstTime)
            {
                _view.SetInitialFocus();
                _view.ConfigureForDataSetCurrent(); 

                // The controller is looked up by entity type. A null result skips Init, but a
                // Scope that is not a SingleBusinessViewScope makes the direct cast throw.
                IBusinessController sc = Cops.Business.Controllers.Get<hanDokumentHandlowy>();

                if (sc != null)
                    sc.Init((SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope)Scope);

                _view.SetNumerNullText();
                // Subscribed only on the first call. The handler reads DokumentHandlowyCurrent
                // when each event fires, so it follows whichever document is current at that
                // moment.
                edata.EditedObjectPropertyChanged += delegate(Object o, PropertyChangedEventArgs e)
                {
                    // This check stands alone; the if/else-if chain below is tested separately, so
                    // this property never blocks the others.
                    if (e.PropertyName == "SposobWyliczaniaDokumentu")
                    {
                        _view.UstawCenaNettoBrutto();
                    }
                    if (e.PropertyName == "Gotowka" || e.PropertyName == "Karta" || e.PropertyName == "Pozostalo")
                    {
                        _view.UstawKasaOperatorKartRachunek(DokumentHandlowyCurrent);
                    }
                    else if (e.PropertyName == "Rabat")
                    {
                        UstawTekstDlaLinkOliczRabat();
                    }
                    else if (e.PropertyName == "konKontrahent")
                    {
                        // After the contractor changes, the update-contractor option is cleared
                        // both in the view and on the document.
                        _view.UstawAktualizujDaneKontrahenta(false);
                        DokumentHandlowyCurrent.AktualizujDaneKontrahenta = false;
                    }
                    else if (e.PropertyName == "konPlatnik")
                    {
                        _view.UstawAktualizujDanePlatnitka(false);
                        DokumentHandlowyCurrent.AktualizujDanePlatnika = false;
                    }
                    else if (e.PropertyName == "CzyTaxFree")
                    {
                        _view.UstawCzyTaxFree(DokumentHandlowyCurrent.CzyTaxFree);
                    }
                    else if (e.PropertyName == hanDokumentHandlowy.IloscPozycjiDokumentuProperty.Name)
                    {
                        // The view's "without warehouse document" state is refreshed whenever the
                        // position count changes.
                        _view.UstawCzyBezDokMag(DokumentHandlowyCurrent);
                    }
                    else if (e.PropertyName == hanDokumentHandlowy.CzyBezDokumentuMagazynowegoProperty.Name)
                    {
                        // The reservation flag follows the inverse of CzyBezDokumentuMagazynowego
                        // only while the document has no positions and the flag saved at load time
                        // was true. Example: switching CzyBezDokumentuMagazynowego to true on an
                        // empty document sets CzyRezerwacjaPrzyEdycji to false.
                        if(DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.Count == 0 && CzyRezerwacjiPrzyEdycjiOrg)
                        {
                            DokumentHandlowyCurrent.CzyRezerwacjaPrzyEdycji = !DokumentHandlowyCurrent.CzyBezDokumentuMagazynowego;
                        }
                        // The warehouse-document and order pickers are turned on or off under the
                        // same reason key, depending on the new flag value.
                        if(!DokumentHandlowyCurrent.CzyBezDokumentuMagazynowego)
                        {
                            Scope.Commands[cmdWybierzDokumentyMagazynoweKontrahenta].SetStatus("NiedostepneWPrzypadkuBezDokumentuMagazynowego", GinaCommandStatus.Enabled);
                            Scope.Commands[cmdWybierzZamowieniaKontrahenta].SetStatus("NiedostepneWPrzypadkuBezDokumentuMagazynowego", GinaCommandStatus.Enabled);
                        }
                        else
                        {
                            Scope.Commands[cmdWybierzDokumentyMagazynoweKontrahenta].SetStatus("NiedostepneWPrzypadkuBezDokumentuMagazynowego", GinaCommandStatus.NotApplicable);
                            Scope.Commands[cmdWybierzZamowieniaKontrahenta].SetStatus("NiedostepneWPrzypadkuBezDokumentuMagazynowego", GinaCommandStatus.NotApplicable);
                        }
                        // The packaging view follows the same flag: it is shown only when a
                        // warehouse document is involved.
                        _view.UstawOpakowanie(!DokumentHandlowyCurrent.CzyBezDokumentuMagazynowego);
                    }
                };

                if (Scope.Elements.ContainsKey("WybraneZamowienia"))
                {
                    // Ids passed in through Scope.Elements seed the selection helpers. The cast
                    // assumes a List<long>, and Dictionary.Add throws on a duplicate id.
                    List<long> IdZamowien = (List<long>)Scope.Elements["WybraneZamowienia"];
                    Dictionary<long, bool?> WybraneZamowienia = new Dictionary<long, bool?>();
                    foreach (long l in IdZamowien)
                    {
                        long KeyTmp = l;
                        WybraneZamowienia.Add(KeyTmp, true);
                    }
                    // Every preselected order is marked true in the map handed to
                    // WybierzZamowienia.
                    _WybierzZamowienia = new SELTENIX.ERP.Mag.Client.Editors.WybierzZamowienia(DokumentHandlowyCurrent, WybraneZamowienia,Scope);
                }
                if(Scope.Elements.ContainsKey("WybraneDokumentyMagazynowe"))
                {
                    List<long> IdDokumentowMagazynowych = (List<long>)Scope.Elements["WybraneDokumentyMagazynowe"];
                    Dictionary<long,long> WybraneDokumentyMagazynowe = new Dictionary<long,long>();
                    foreach(long l in IdDokumentowMagazynowych)
                    {
                        long KeyTmp = l;
                        WybraneDokumentyMagazynowe.Add(KeyTmp,KeyTmp);
                    }
                    // Each id is stored as both key and value. The count-changed event is wired to
                    // dk_IloscWybranychZmieniona.
                    _WybierzDokumentyMagazynowy = new SELTENIX.ERP.Mag.Client.Editors.WybierzDokumentyMagazynowy(DokumentHandlowyCurrent, WybraneDokumentyMagazynowe);
                    _WybierzDokumentyMagazynowy.IloscWybranychZmieniona += new EventHandler<Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.Client.Editors.Point>>(dk_IloscWybranychZmieniona);
                }
                if (Scope.Elements.ContainsKey("WybraneParagonyDoFaktury"))
                {
                    List<long> IdParagonow = (List<long>)Scope.Elements["WybraneParagonyDoFaktury"];
                    var WybraneParagonyDoFaktury = new Dictionary<long, long>();
                    foreach (long l in IdParagonow)
                    {
                        long KeyTmp = l;
                        WybraneParagonyDoFaktury.Add(KeyTmp, KeyTmp);
                    }
                    // Preselected receipts are handled the same way, with their count-changed
                    // event wired to _WybierzParagony_IloscWybranychZmieniona.
                    _PowiazaneParagony = new ParagonyPowiazaneZFaktura(DokumentHandlowyCurrent, WybraneParagonyDoFaktury);
                    _PowiazaneParagony.IloscWybranychZmieniona += new EventHandler<Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.Client.Editors.Point>>(_WybierzParagony_IloscWybranychZmieniona);
                }
            }
            else
            {
                // On later calls the helpers are dropped, so selections from Scope.Elements only
                // apply to the first load.
                _WybierzDokumentyMagazynowy = null;
                _WybierzZamowienia = null;
                _PowiazaneParagony = null;
            }
            if (Scope.DataSet.Current != null)
            {
                // The reservation flag is saved at load time; the CzyBezDokumentuMagazynowego
                // handler checks this saved value.
                CzyRezerwacjiPrzyEdycjiOrg = DokumentHandlowyCurrent.CzyRezerwacjaPrzyEdycji;
                _view.UstawOddzielnyOdbiorca(CzyMozeBycOddzielnyOdbiorca());
                // For a document where CzyFakturaZakiczkowaZKorekta is true, all six
                // position-editing commands go to Available under one reason key. Otherwise they
                // go to Enabled under that key.
                if (DokumentHandlowyCurrent.CzyFakturaZakiczkowaZKorekta())
                {
                    Scope.Commands[cmdDodajPozycje].SetStatus(lkNiedostepneDlaFakturZaliczkowych.Key, GinaCommandStatus.Available);
                    Scope.Commands[cmdDodajPartieTowaru].SetStatus(lkNiedostepneDlaFakturZaliczkowych.Key, GinaCommandStatus.Available);
                    Scope.Commands[cmdDodajPozycjeDokumentuHandlowego].SetStatus(lkNiedostepneDlaFakturZaliczkowych.Key, GinaCommandStatus.Available);
                    Scope.Commands[cmdPoprawPozycjeDokumentuHandlowego].SetStatus(lkNiedostepneDlaFakturZaliczkowych.Key, GinaCommandStatus.Available);
                    Scope.Commands[cmdUsunPozycjeDokumentuHandlowego].SetStatus(lkNiedostepneDlaFakturZaliczkowych.Key, GinaCommandStatus.Available);
                    Scope.Commands[cmdWstawPozycjeZPliku].SetStatus(lkNiedostepneDlaFakturZaliczkowych.Key, GinaCommandStatus.Available);
                }
                else
                {
                    Scope.Commands[cmdDodajPozycje].SetStatus(lkNiedostepneDlaFakturZaliczkowych.Key, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdDodajPartieTowaru].SetStatus(lkNiedostepneDlaFakturZaliczkowych.Key, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdDodajPozycjeDokumentuHandlowego].SetStatus(lkNiedostepneDlaFakturZaliczkowych.Key, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdPoprawPozycjeDokumentuHandlowego].SetStatus(lkNiedostepneDlaFakturZaliczkowych.Key, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdUsunPozycjeDokumentuHandlowego].SetStatus(lkNiedostepneDlaFakturZaliczkowych.Key, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdWstawPozycjeZPliku].SetStatus(lkNiedostepneDlaFakturZaliczkowych.Key, GinaCommandStatus.Enabled);
                }


                // Types 40 and 41, and advance-correction documents, set cmdPrzedplaty under the
                // lkNiedostepneDlaFakturZaliczkowych key. All other documents use the
                // lkBrakPrzedplat key, chosen by whether any prepayments exist.
                if ((DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 40 || (DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 41 || DokumentHandlowyCurrent.CzyKorektaZaliczkowa())
                {
                    Scope.Commands[cmdPrzedplaty].SetStatus(lkNiedostepneDlaFakturZaliczkowych.Key, GinaCommandStatus.Available);
                }
                else
                {
                    // A null prepayment collection is treated the same as an empty one.
                    if (DokumentHandlowyCurrent.hanPrzedplataDokumentuHandlowegos == null || DokumentHandlowyCurrent.hanPrzedplataDokumentuHandlowegos.Count == 0)
                        Scope.Commands[cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.Available);
                    else
                    {
                        Scope.Commands[cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.Enabled);
                    }
                }


                // Only types 10, 58, 56, 52, 26 and 70 enable the discount and batch-specification
                // commands. Every other type, including a null type, gets NotApplicable.
                if (!((DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 10 || (DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 58 || (DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 56 || (DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 52 || (DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 26 || (DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 70))
                {
                    Scope.Commands[cmdObliczRabat].SetStatus(lkDostepneTylkoDlaFakturSprzedazy.Key, GinaCommandStatus.NotApplicable);
                    Scope.Commands[cmdPokazSpecyfikacjePartii].SetStatus(lkDostepneTylkoDlaFakturSprzedazy.Key, GinaCommandStatus.NotApplicable);
                    Scope.Commands[cmdWybierzSpecyfikacjePartii].SetStatus(lkDostepneTylkoDlaFakturSprzedazy.Key, GinaCommandStatus.NotApplicable);
                }
                else
                {
                    Scope.Commands[cmdObliczRabat].SetStatus(lkDostepneTylkoDlaFakturSprzedazy.Key, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdPokazSpecyfikacjePartii].SetStatus(lkDostepneTylkoDlaFakturSprzedazy.Key, GinaCommandStatus.Enabled);
                    Scope.Commands[cmdWybierzSpecyfikacjePartii].SetStatus(lkDostepneTylkoDlaFakturSprzedazy.Key, GinaCommandStatus.Enabled);
                }

                // cmdWstawPozycjeZPliku is also set by the two checks below and by the earlier
                // branch. Each check passes its own reason key: type 52 here, type 34 next.
                if ((DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 52)
                {
                    Scope.Commands[cmdWstawPozycjeZPliku].SetStatus(lkNiedostepneDlaFakturMarzaSprzedazy.Key, GinaCommandStatus.Available);
                }
                else
                {
                    Scope.Commands[cmdWstawPozycjeZPliku].SetStatus(lkNiedostepneDlaFakturMarzaSprzedazy.Key, GinaCommandStatus.Enabled);
                }

                if ((DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 34)
                {
                    Scope.Commands[cmdWstawPozycjeZPliku].SetStatus(lkNiedostepneDlaFakturDoParagonow.Key, GinaCommandStatus.Available);
                }
                else
                {
                    Scope.Commands[cmdWstawPozycjeZPliku].SetStatus(lkNiedostepneDlaFakturDoParagonow.Key, GinaCommandStatus.Enabled);
                }

                // Odd type ids, e.g. 9 % 2 == 1, mark cmdDodajPartieTowaru NotApplicable under the
                // "niedostepne" key. A null type counts as 0, which is even, so it is skipped.
                if (((DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) % 2) == 1)
                    Scope.Commands[cmdDodajPartieTowaru].SetStatus("niedostepne", GinaCommandStatus.NotApplicable);

                // The discount link text is refreshed after the command statuses are set.
                UstawTekstDlaLinkOliczRabat();

            }
            else
                Scope.Commands[cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.Available);

            // From here on DokumentHandlowyCurrent is dereferenced outside the null check.
            UstawCommandKontrahenta(DokumentHandlowyCurrent);

            // The payer/buyer control is marked as chosen only when a contractor id greater than
            // zero is set.
            _view.platnikNabywca1.SetWybrany(DokumentHandlowyCurrent.IdKontrahenta > 0);
            if (Scope.DataSet.Current != null)
            {

                _view.UstawNaglowekPlatnikNabywca(DokumentHandlowyCurrent.PlatnikInnyNizKontrahent, DokumentHandlowyCurrent.OdbiorcaInnyNizKontrahent);
            }

            hanDokumentHandlowy hdh = Scope.DataSet.Current as hanDokumentHandlowy;
            _view.UstawStawkiVat(hdh);
            // When the currency object is loaded, its CzyWalutaBazowa flag decides the currency
            // visibility. Otherwise the document's IdWaluty is compared with the configured
            // default currency id.
            if (DokumentHandlowyCurrent.finWaluta != null)
                UstawWidocznoscWalute(!DokumentHandlowyCurrent.finWaluta.CzyWalutaBazowa);
            else
                UstawWidocznoscWalute(DokumentHandlowyCurrent.IdWaluty != SELTENIX.ERP.Mag.BO.Konfig.DomyslnaWaluta.IdWaluty);

            UstawDodatkoweKoszty();

            // For type 34, positions cannot be removed from the position list.
            if ((DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 34)
                DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.AllowRemove = false;

            // The cost-position warning is rechecked for the new current document.
            SprawdzCzySaPozycjeKosztowe();
            // Types 56 and 57 switch on the view's three-party mode.
            _view.UstawCzyTrojstrony((DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 57 || (DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) == 56);
            _view.UstawCzyTaxFree(DokumentHandlowyCurrent.CzyTaxFree);
            _view.UstawCzyBezDokMag(DokumentHandlowyCurrent);


            // Packaging starts shown for saved documents and hidden for new ones; the property
            // handler later changes it with CzyBezDokumentuMagazynowego.
            if (!DokumentHandlowyCurrent.IsNew)
                _view.UstawOpakowanie(true);
            else
                _view.UstawOpakowanie(false);



        }

        /// <summary>
        /// Shows or clears the "UwagaSaPozycjeKosztowe" message in Scope.Messages, depending on
        /// whether the document has cost positions.
        /// </summary>
        private void SprawdzCzySaPozycjeKosztowe()
        {
            // The message is removed first, so a warning from the previous document does not stay
            // when the new one has no cost positions.
            Scope.Messages.Remove("UwagaSaPozycjeKosztowe");

            // The check runs only for an editable, saved document with an odd type id. New
            // documents and even or null types never get the warning.
            if (DokumentHandlowyCurrent.IsEditable && !DokumentHandlowyCurrent.IsNew && (DokumentHandlowyCurrent.IdTypuDokumentu ?? 0) % 2 == 1)
            {
                Boolean czy_sa_pozycje = false;
                // The scan stops at the first position where CzyPozycjaKosztowa is true; one such
                // position is enough to add the message.
                foreach (SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego ppozyc in DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos)
                {
                    if (ppozyc.CzyPozycjaKosztowa)
                    {
                        czy_sa_pozycje = true;
                        break;
                    }
                }

                if (czy_sa_pozycje)
                {
                    Scope.Messages.Add(new Core.Interfaces.GinaMessage() { Name = "UwagaSaPozycjeKosztowe", Message = lkDokumentZawieraPozycjeKosztowe.Localize() });
                }
            }
        }

        /// <summary>
        /// True only when KierunekDokumentuE is Sprzedaz; this decides whether the view offers a
        /// separate recipient.
        /// </summary>
        private bool CzyMozeBycOddzielnyOdbiorca()
        {
            return DokumentHandlowyCurrent.KierunekDokumentuE == KierunekDokumentuEnum.Sprzedaz;
        }

        /// <summary>
        /// Public so it can be called again after positions change. When the conditions fail, the
        /// ModyfikujKosztyDodatkowe status is left as it was.
        /// </summary>
        public void UstawDodatkoweKoszty()
        {
            var dok = DokumentHandlowyCurrent;

            // The ContainsKey check keeps the indexer from being used when the scope lacks the
            // command. Together, the two IsNew tests mean the branch runs only for a saved
            // document that IsDirty and has type 9, 53 or 57.
            if (((dok.IdTypuDokumentu == 9 || dok.IdTypuDokumentu == 53 || dok.IdTypuDokumentu == 57) && Scope.Commands.ContainsKey("ModyfikujKosztyDodatkowe") && !dok.IsNew && (dok.IsNew || dok.IsDirty)))
            {
                Boolean czy_koszt_dodatkowy = false;
                foreach (SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego pozyc in dok.hanPozycjaDokumentuHandlowegos)
                {
                    if (pozyc.CzyPozycjaKosztowa)
                    {
                        czy_koszt_dodatkowy = true;
                        break;
                    }
                }

                // With at least one cost position the command is Enabled under the key; otherwise
                // it is Available under the same key.
                if (czy_koszt_dodatkowy)
                    Scope.Commands["ModyfikujKosztyDodatkowe"].SetStatus(lkDostepneTylkoDokumentuZawierajacegoPozycjeKosztowe.Key, GinaCommandStatus.Enabled);
                else
                    Scope.Commands["ModyfikujKosztyDodatkowe"].SetStatus(lkDostepneTylkoDokumentuZawierajacegoPozycjeKosztowe.Key, GinaCommandStatus.Available);
            }
        }

        /// <summary>
        /// Sets the discount command's caption from the document's Rabat value.
        /// </summary>
        private void UstawTekstDlaLinkOliczRabat()
        {
            // A null or zero Rabat gives the "add discount" text. Any other value is formatted
            // with two decimals and the current culture's separators, e.g. 1234.5 shows as
            // "1,234.50" under en-US.
            if (DokumentHandlowyCurrent.Rabat == null || DokumentHandlowyCurrent.Rabat.Value == 0)
            {
                Scope.Commands[cmdObliczRabat].Text = lkDodajRabat.Localize();
            }
            else
            {
                Scope.Commands[cmdObliczRabat].Text = lpRabat.Localize(DokumentHandlowyCurrent.Rabat.Value.ToString("n2"));
            }

        }
    }
}
