/*
 * Lets the user choose a contractor's orders and order positions, and carries the chosen
 * quantities into a commercial document's positions. PokazZamowieniaKontrahenta fetches the orders
 * asynchronously. DodajPozycje indexes each order's positions and links them to document positions
 * that already carry an order-position id. PokazWybierzZamowienia then opens the selection form,
 * whose Zatwierdz handler adds, updates or removes document positions. While the form is open, two
 * ListChanged handlers keep three values in step (an order's tri-state Wybierz, each position's
 * Wybierz and each position's IloscDoRealizacji), and the ustawieniewybierz flag stops those
 * handlers from re-entering one another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using System.ComponentModel;
using Cops = SELTENIX.ERP.Mag.Client.Cops;
using SELTENIX.Core;

namespace SELTENIX.ERP.Mag.Client.Editors
{
    /// <summary>
    /// The instance itself is handed to the selection form as its "DS" element, so the form binds
    /// to the properties below.
    /// </summary>
    public class WybierzZamowienia : IWybierzZamowienia
    {
        /// <summary>
        /// Message shown while the UI is frozen during PobierzPozycjeZamowienia.
        /// </summary>
        public static LocalizationKey lkTrwaPobieraniePozycjiZamowienia = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Info,
            Key = "TrwaPobieraniePozycjiZamowienia",
            PL = "Trwa pobieranie pozycji zamówienia."
        };

        #region pola

        hanDokumentHandlowy hanDokumentHandlowy;
        hanZamowienies _hanZamowienies;
        /// <summary>
        /// Maps an order-position id to the document position created from it; it is built lazily
        /// through Pozycjedokdict.
        /// </summary>
        Dictionary<long, hanPozycjaDokumentuHandlowego> _pozycjedokdict;
        /// <summary>
        /// Maps an order-position id to its order position, filled by DodajPozycje as each order's
        /// positions become available; the first entry for an id is kept.
        /// </summary>
        Dictionary<long, hanPozycjaZamowienia> _pozycjezamdict = new Dictionary<long, hanPozycjaZamowienia>();
        /// <summary>
        /// Maps an order id to its tri-state selection: true for all, false for none, null for
        /// partial. This is the caller's dictionary when one was passed in, so the caller sees
        /// every update.
        /// </summary>
        Dictionary<long, bool?> _WybraneZamowienia;
        /// <summary>
        /// Maps an order id to its loaded order; the second fetch in PokazZamowieniaKontrahenta
        /// uses it to skip orders already listed.
        /// </summary>
        Dictionary<long, hanZamowienie> _zamownieniaDict = new Dictionary<long, hanZamowienie>();
        long _IdPozycjiStartowej;
        Scope Scope;

        #endregion

        #region Properties

        public hanZamowienies hanZamowienies
        {
            get
            {
                return _hanZamowienies;
            }
            set
            {
                _hanZamowienies = value;
            }
        }

        /// <summary>
        /// Builds the map on first read, so the document's current positions are indexed at that
        /// moment.
        /// </summary>
        public Dictionary<long, hanPozycjaDokumentuHandlowego> Pozycjedokdict
        {
            get
            {
                if (_pozycjedokdict != null)
                    return _pozycjedokdict;
                else
                {
                    OtworzNowyDicPozycji();
                    return _pozycjedokdict;
                }
            }
        }

        public Dictionary<long, hanZamowienie> ZamownieniaDict
        {
            get
            {
                return _zamownieniaDict;
            }
            set
            {
                _zamownieniaDict = value;
            }
        }

        /// <summary>
        /// Rebuilds the map from scratch, dropping entries added earlier. Positions with no order
        /// link are skipped, and when two positions point to the same order position, the first one
        /// found wins.
        /// </summary>
        private void OtworzNowyDicPozycji()
        {
            _pozycjedokdict = new Dictionary<long, hanPozycjaDokumentuHandlowego>();
            foreach (hanPozycjaDokumentuHandlowego poz in hanDokumentHandlowy.hanPozycjaDokumentuHandlowegos)
            {
                if (poz.IdPozycjiZamowienia == null)
                    continue;
                long IdPozycjiZamowienia = poz.IdPozycjiZamowienia.Value;
                if (!_pozycjedokdict.ContainsKey(IdPozycjiZamowienia))
                {
                    _pozycjedokdict.Add(IdPozycjiZamowienia, poz);
                }
            }
        }

        public Dictionary<long, hanPozycjaZamowienia> Pozycjezamdict
        {
            get
            {
                return _pozycjezamdict;
            }
        }

        public Dictionary<long, bool?> WybraneZamowienia
        {
            get
            {
                return _WybraneZamowienia;
            }
            set
            {
                _WybraneZamowienia = value;
            }
        }

        public long IdPozycjiStartowej
        {
            get
            {
                return _IdPozycjiStartowej;
            }
            set
            {
                _IdPozycjiStartowej = value;
            }
        }

        #endregion

        /// <summary>
        /// Set while hanPozycjaZamowienias_ListChanged rewrites Wybierz values, so that the
        /// resulting change events do not push quantities back into the positions.
        /// </summary>
        bool ustawieniewybierz = false;

        public WybierzZamowienia(hanDokumentHandlowy dh, Dictionary<long, bool?> wybraneZamowienia, Scope scope)
        {
            // A null argument starts with no remembered selections. Otherwise the passed
            // dictionary is stored by reference and mutated in place.
            if (wybraneZamowienia != null)
                _WybraneZamowienia = wybraneZamowienia;
            else
                _WybraneZamowienia = new Dictionary<long, bool?>();
            hanDokumentHandlowy = dh;
            Scope = scope;
        }

        // this method handles the list changing by the user
        private void hanZamowienies_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only a user edit of an order's Wybierz is handled. Other properties, list resets and
            // changes made under the ustawieniewybierz guard are ignored.
            if (e.ListChangedType != ListChangedType.ItemChanged)
                return;
            if (e.PropertyDescriptor == null)
                return;
            if (!e.PropertyDescriptor.Name.Equals(hanZamowienie.WybierzProperty.Name))
                return;
            if (ustawieniewybierz)
                return;

            // NewIndex identifies the changed order within the list that raised the event.
            hanZamowienie zam = ((hanZamowienies)sender)[e.NewIndex];
            hanPozycjaZamowienia pozzam;

            // A null (partial) state set on the order does not touch its positions; partial states
            // come from position edits.
            if (zam.Wybierz == null)
                return;

            // When the positions are not loaded yet, only the selection map is updated.
            if (zam.hanPozycjaZamowienias != null)
            {
                if (zam.Wybierz.GetValueOrDefault())
                {
                    foreach (hanPozycjaZamowienia poz in zam.hanPozycjaZamowienias)
                    {
                        // Setting a position's Wybierz raises that position's own ListChanged,
                        // which fills IloscDoRealizacji as well. The value is then set again here
                        // with the same rule.
                        pozzam = poz;
                        // For even document types and goods of kind 1, the quantity is capped by
                        // the reservation. Example: Ilosc 10, realized 4, reserved 3 gives min(6,
                        // 3) = 3; for other cases it is 6.
                        pozzam.Wybierz = true;

                        // Wypełnianie IloscDoRealizacji
                        if (hanDokumentHandlowy.IdTypuDokumentu % 2 == 0 && pozzam.RodzajTowaru == 1)
                            pozzam.IloscDoRealizacji = Math.Min(pozzam.Ilosc.Value - (pozzam.IloscZrealizowana ?? 0), pozzam.IloscZarezerwowana.Value);
                        else
                            pozzam.IloscDoRealizacji = pozzam.Ilosc.Value - (pozzam.IloscZrealizowana ?? 0);
                    }
                }
                else
                {
                    foreach (hanPozycjaZamowienia poz in zam.hanPozycjaZamowienias)
                    {
                        pozzam = poz;
                        pozzam.Wybierz = false;
                        pozzam.IloscDoRealizacji = 0;
                    }
                }

            }
            // The order's latest state is recorded, including null, so reopening the form can
            // restore it.
            if (!_WybraneZamowienia.ContainsKey(zam.IdZamowienia))
                _WybraneZamowienia.Add(zam.IdZamowienia, zam.Wybierz);
            else
                _WybraneZamowienia[zam.IdZamowienia] = zam.Wybierz;
        }

        /// <summary>
        /// On the first call, the orders are fetched, indexed and subscribed before the form opens.
        /// On later calls, newly matching orders are merged in, and every order is cleared before
        /// the form is shown again.
        /// </summary>
        public void PokazZamowieniaKontrahenta(TypDokumentuEnum typZamowienie, AsyncHandler handler)
        {
            if (hanZamowienies == null)
            {
                // The ids of order positions already on the document go into the criteria
                // alongside the document type, the contractor and the order type.
                List<long> traPozycjezamowienia = PozycjeDokumentu();
                hanZamowienies.ZamowieniaKontrahentaCriteria criteria = new hanZamowienies.ZamowieniaKontrahentaCriteria((int)hanDokumentHandlowy.IdTypuDokumentu, hanDokumentHandlowy.IdKontrahenta, typZamowienie,   traPozycjezamowienia);
                hanZamowienies.BeginGet(criteria, (o, e) =>
                {
                    if (e.Error != null)
                    {
                        handler(this, new AsyncArgs { Error = e.Error });
                    }
                    else
                    {
                        hanZamowienies = e.Object;
                        hanZamowienies.ListChanged += hanZamowienies_ListChanged;

                        foreach (hanZamowienie item in hanZamowienies)
                        {
                            // Load sets the initial unchecked state without going through the
                            // Wybierz setter used elsewhere in this class.
                            hanZamowienie.WybierzProperty.Load(item, false);
                            if (item.hanPozycjaZamowienias != null)
                            {
                                DodajPozycje(item);
                            }
                            // Orders remembered as selected get their state rebuilt by
                            // UstawWybierz. When their positions still have to be fetched, this
                            // happens in a callback that can run after the form is already shown.
                            if (_WybraneZamowienia.ContainsKey(item.IdZamowienia))
                            {
                                if (item.hanPozycjaZamowienias == null)
                                    PobierzPozycjeZamowienia(item, delegate(object op, AsyncArgs ep)
                                    {
                                        UstawWybierz(item);
                                    }
                                    );
                                else
                                    UstawWybierz(item);
                            }
                            // Add throws ArgumentException if the fetch returns the same order id
                            // twice.
                            ZamownieniaDict.Add(item.IdZamowienia, item);
                        }
                        // Called once the loop has started any position fetches, without waiting
                        // for them to finish.
                        PokazWybierzZamowienia(handler);
                    }
                });
            }
            else
            {
                // The second branch reuses the already loaded and subscribed collection. Only
                // orders missing from ZamownieniaDict are appended when the fetch completes.
                List<long> pozdok = PozycjeDokumentu();
                hanZamowienies.ZamowieniaKontrahentaCriteria criteria = new hanZamowienies.ZamowieniaKontrahentaCriteria((int)hanDokumentHandlowy.IdTypuDokumentu, hanDokumentHandlowy.IdKontrahenta, typZamowienie, pozdok);
                hanZamowienies.BeginGet(criteria, (o, e) =>
                {
                    if (e.Error != null)
                    {
                        handler(this, new AsyncArgs { Error = e.Error });
                    }
                    else
                    {
                        hanZamowienies han = e.Object;
                        foreach (hanZamowienie item in han)
                        {
                            if (!ZamownieniaDict.ContainsKey(item.IdZamowienia))
                            {
                                ZamownieniaDict.Add(item.IdZamowienia, item);
                                hanZamowienies.Add(item);
                            }
                        }
                    }
                });

                // For a saved document, the position map is rebuilt so that positions edited since
                // the last call are picked up.
                if (!hanDokumentHandlowy.IsNew)
                {
                    OtworzNowyDicPozycji();
                }
                // These assignments run straight after the fetch starts, not in its callback. Each
                // one goes through hanZamowienies_ListChanged, which unchecks loaded positions and
                // zeroes their quantities.
                foreach (hanZamowienie zam in hanZamowienies)
                {
                    zam.Wybierz = false;
                }
                PokazWybierzZamowienia(handler);
            }
        }

        /// <summary>
        /// Pobiera id tych pozycji zamówienia, ktore juz zostaly wciagniete do biezacego dokumentu
        /// </summary>
        /// <returns></returns>
        List<long> PozycjeDokumentu()
        {
            // Every value in Pozycjedokdict has a non-null IdPozycjiZamowienia, because
            // OtworzNowyDicPozycji skips the others, so .Value cannot fail here.
            List<long> ids = new List<long>();

            foreach (hanPozycjaDokumentuHandlowego poz in Pozycjedokdict.Values)
            {
                ids.Add(poz.IdPozycjiZamowienia.Value);
            }

            return ids;
        }

        /// <summary>
        /// Derives an order's tri-state Wybierz from how much of each position the reservations
        /// cover. The type test uses the order's own IdTypuDokumentu, and odd types select
        /// everything. The positions must already be loaded.
        /// </summary>
        static void UstawWybierz(hanZamowienie item)
        {
            // na dokumentach MM i FV zawsze Wybierz == true
            if (item.IdTypuDokumentu.Value % 2 == 1)
            {
                item.Wybierz = true;
                return;
            }

            bool nieWzmDostajeTowaru = false;
            bool wszystkieDostajaTowar = false;
            bool dostajaNaWZMybykToda = false;

            // Goods of kind 1 depend on their reservation; positions of any other kind are
            // selected outright.
            foreach (hanPozycjaZamowienia item1 in item.hanPozycjaZamowienias)
            {
                if (item1.RodzajTowaru == 1)
                {
                    // A zero reservation unchecks the position. A reservation below the remaining
                    // quantity sets IloscDoRealizacji to the reserved amount. A full reservation
                    // selects the position.
                    if (item1.IloscZarezerwowana.Value == 0)
                    {
                        item1.Wybierz = false;
                        nieWzmDostajeTowaru = true;
                    }
                    else if (item1.IloscZarezerwowana.Value < item1.Ilosc.Value - (item1.IloscZrealizowana ?? 0))
                    {
                        item1.IloscDoRealizacji = item1.IloscZarezerwowana;
                        dostajaNaWZMybykToda = true;
                    }
                    else
                    {
                        item1.Wybierz = true;
                        wszystkieDostajaTowar = true;
                    }
                }
                else
                {
                    item1.Wybierz = true;
                    wszystkieDostajaTowar = true;
                }
            }

            // Any partly reserved position makes the order partial. Otherwise, any unreserved
            // position gives null if some position was selected, or false if none was. With no
            // unreserved position the result is true, or null when the order has no positions.
            // Example: one position reserved 0 and one fully reserved gives null.
            if (dostajaNaWZMybykToda)
                hanZamowienie.WybierzProperty.Load(item, null);
            else if (nieWzmDostajeTowaru)
            {
                if (wszystkieDostajaTowar)
                    hanZamowienie.WybierzProperty.Load(item, null);
                else
                    hanZamowienie.WybierzProperty.Load(item, false);
            }
            else
            {
                if (wszystkieDostajaTowar)
                    hanZamowienie.WybierzProperty.Load(item, true);
                else
                    hanZamowienie.WybierzProperty.Load(item, null);
            }
        }

        /// <summary>
        /// First, each indexed order position's IloscDoRealizacji is reset to 0. Then the quantity
        /// of its linked document position is copied back, so the form opens with the document's
        /// current quantities.
        /// </summary>
        private void PokazWybierzZamowienia(AsyncHandler handler)
        {
            foreach (hanPozycjaZamowienia pza in _pozycjezamdict.Values)
            {
                pza.IloscDoRealizacji = 0;
            }
            foreach (hanPozycjaDokumentuHandlowego pz in Pozycjedokdict.Values)
            {
                if (_pozycjezamdict.ContainsKey(pz.IdPozycjiZamowienia.Value))
                    _pozycjezamdict[pz.IdPozycjiZamowienia.Value].IloscDoRealizacji = pz.Ilosc;
            }

            // The form runs asynchronously; handler receives its completion through BeginRun.
            FormScope scopezam = new FormScope(Scope, "WybierzZamowienia");
            scopezam.Elements["DS"] = this;
            // Runs when the form closes with the Zatwierdz command and applies the choices to the
            // document. Orders whose positions were never loaded are skipped entirely, including
            // their notes.
            scopezam.AddCommandHandler(ExecutionStage.OnClosing, "Zatwierdz", delegate(object o1, EventArgs e1)
            {
                System.Text.StringBuilder uwagaZam = new System.Text.StringBuilder();
                hanPozycjaDokumentuHandlowego pozdok;
                foreach (hanZamowienie zam in hanZamowienies)
                {
                    if (zam.hanPozycjaZamowienias == null)
                        continue;
                    if (!string.IsNullOrEmpty(zam.Uwagi))
                        uwagaZam.AppendLine(zam.Uwagi);
                    foreach (hanPozycjaZamowienia pozzam in zam.hanPozycjaZamowienias)
                    {
                        // A zero quantity removes the linked document position, if there is one,
                        // from both the document and the map.
                        if ((pozzam.IloscDoRealizacji ?? 0) == 0)
                        {
                            if (Pozycjedokdict.ContainsKey(pozzam.IdPozycji))
                            {
                                hanDokumentHandlowy.hanPozycjaDokumentuHandlowegos.Remove(Pozycjedokdict[pozzam.IdPozycji]);
                                Pozycjedokdict.Remove(pozzam.IdPozycji);
                            }
                        }
                        else
                        {
                            if (Pozycjedokdict.ContainsKey(pozzam.IdPozycji)) // zmiana ilosci pozycji istniejacej
                            {
                                pozdok = Pozycjedokdict[pozzam.IdPozycji];
                                // For even document types, the maximum is the reservation.
                                // Otherwise it is the quantity to realize plus the unrealized
                                // quantity, for example 3 + 2 = 5.
                                if (hanDokumentHandlowy.IdTypuDokumentu.Value % 2 == 0)
                                    pozdok.IloscMaksymalnaDoRealizacji = pozzam.IloscZarezerwowana ?? 0;
                                else
                                    pozdok.IloscMaksymalnaDoRealizacji = (pozzam.IloscDoRealizacji ?? 0) + (pozzam.IloscNieZrealizowana ?? 0);
                                pozdok.Ilosc = pozzam.IloscDoRealizacji.Value;
                            }
                            else // dodanie pozycji
                            {
                                DodajPozycjeDokumentuHandlowego(pozzam);
                            }
                        }
                    }
                }

                // The notes of every processed order are appended to the document notes, each on
                // its own line; totals are then recalculated once.
                if (uwagaZam.Length > 0)
                    hanDokumentHandlowy.Uwagi += uwagaZam.ToString();
                hanDokumentHandlowy.PrzeliczPodsumowania();
            });
            scopezam.BeginRun(handler);
        }

        /// <summary>
        /// Fetches an order's positions and indexes them with DodajPozycje. On success, the fetched
        /// collection is passed to handler as Argument; on error, only the error is passed.
        /// </summary>
        public void PobierzPozycjeZamowienia(hanZamowienie zamowienie, AsyncHandler handler)
        {
            zamowienie.BeginGethanPozycjaZamowienias((o, e) =>
            {
                Cops.Ui.UnFreeze();
                if (e.Error != null)
                {
                    handler(this, new AsyncArgs { Error = e.Error });
                }
                else
                {
                    DodajPozycje(zamowienie);
                    handler(o, new AsyncArgs { Argument = e.Object });
                }
            });
            // The UI is frozen after the fetch starts and unfrozen in the callback, on both the
            // error path and the success path.
            Cops.Ui.Freeze(lkTrwaPobieraniePozycjiZamowienia);
        }

        /// <summary>
        /// Registers an order's positions and aligns them with the document. A position already on
        /// the document takes its quantity from the document, and it copies the order's Wybierz
        /// when the order is selected.
        /// </summary>
        private void DodajPozycje(hanZamowienie zamowienie)
        {
            hanPozycjaDokumentuHandlowego ph;
            foreach (hanPozycjaZamowienia pz in zamowienie.hanPozycjaZamowienias)
            {
                if (!_pozycjezamdict.ContainsKey(pz.IdPozycji))
                {
                    _pozycjezamdict.Add(pz.IdPozycji, pz);
                }

                if (!Pozycjedokdict.ContainsKey(pz.IdPozycji))
                    hanPozycjaZamowienia.WybierzProperty.Load(pz, false);
                else
                {
                    pz.IloscDoRealizacji = Pozycjedokdict[pz.IdPozycji].Ilosc;
                    if (zamowienie.Wybierz ?? false)
                        hanPozycjaZamowienia.WybierzProperty.Load(pz, zamowienie.Wybierz);
                    ph = Pozycjedokdict[pz.IdPozycji];
                    // For a saved document position, its quantity is taken back out of the
                    // realized amount (and added back to the reservation for kind 1 goods), so it
                    // counts as available again. Example: realized 6, of which 4 are on this
                    // document, leaves 2 realized and 4 to realize.
                    if (!ph.IsNew)
                    {
                        _pozycjezamdict[pz.IdPozycji].IloscZrealizowana -= ph.Ilosc;
                        _pozycjezamdict[pz.IdPozycji].IloscDoRealizacji = ph.Ilosc;
                        if (ph.RodzajTowaru == 1)
                            _pozycjezamdict[pz.IdPozycji].IloscZarezerwowana += ph.Ilosc;
                    }
                }
            }
            // A subscription is added on every call for this order's position list.
            zamowienie.hanPozycjaZamowienias.ListChanged += new ListChangedEventHandler(hanPozycjaZamowienias_ListChanged);
        }

        /// <summary>
        /// Keeps each position's Wybierz and the parent order's Wybierz consistent with edits to
        /// IloscDoRealizacji, and fills IloscDoRealizacji when a position's Wybierz is edited
        /// directly.
        /// </summary>
        private void hanPozycjaZamowienias_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged)
                return;
            if (e.PropertyDescriptor == null)
                return;
            hanPozycjaZamowienias han = (hanPozycjaZamowienias)sender;
            hanPozycjaZamowienia pozzam = han[e.NewIndex];
            decimal ilosc;
            bool wybierzWzm;
            bool niewybierzWzm;
            // Remaining = Ilosc − IloscZrealizowana. A quantity of 0 gives false (true when
            // nothing remains), a quantity below the remainder gives null, and a quantity equal to
            // it gives true. A quantity above the remainder leaves Wybierz unchanged. Example:
            // remaining 6, entering 3 gives null.
            if (e.PropertyDescriptor.Name.Equals("IloscDoRealizacji"))
            {
                // The guard keeps the Wybierz writes below from re-entering the Wybierz branch,
                // which would overwrite the quantity just entered, and from cascading through the
                // order handler.
                ustawieniewybierz = true;

                ilosc = pozzam.IloscDoRealizacji ?? 0;
                if (ilosc == 0)
                {
                    if ((pozzam.Ilosc ?? 0) - (pozzam.IloscZrealizowana ?? 0) == 0)
                        pozzam.Wybierz = true;
                    else
                        pozzam.Wybierz = false;
                }
                else if (ilosc < (pozzam.Ilosc ?? 0) - (pozzam.IloscZrealizowana ?? 0))
                {
                    pozzam.Wybierz = null;
                }
                else if (ilosc == (pozzam.Ilosc ?? 0) - (pozzam.IloscZrealizowana ?? 0))
                {
                    pozzam.Wybierz = true;
                }

                // Positions with nothing remaining are ignored. Any null gives a partial order;
                // all true gives true; all false gives false; a mix gives null. With no
                // outstanding positions, both flags stay true and the order becomes false.
                wybierzWzm = true;
                niewybierzWzm = true;
                foreach (hanPozycjaZamowienia poz in han.GetParenthanZamowienie().hanPozycjaZamowienias)
                {
                    if ((poz.Ilosc ?? 0) - (poz.IloscZrealizowana ?? 0) == 0)
                        continue;
                    if (poz.Wybierz == null)
                    {
                        UstawZamowienie(han, null);
                        wybierzWzm = false;
                        niewybierzWzm = false;
                        break;
                    }
                    else if (!poz.Wybierz.Value)
                    {
                        wybierzWzm = false;
                    }
                    else
                    {
                        niewybierzWzm = false;
                    }
                }
                if (!wybierzWzm && !niewybierzWzm)
                {
                    UstawZamowienie(han, null);
                }
                else if (niewybierzWzm)
                    UstawZamowienie(han, false);
                else if (wybierzWzm)
                    UstawZamowienie(han, true);
                // The guard is cleared only on this path, so an exception thrown above would leave
                // it set.
                ustawieniewybierz = false;
                hanDokumentHandlowy.PrzeliczPodsumowania();
            }
            else if (e.PropertyDescriptor.Name.Equals(hanPozycjaZamowienia.WybierzProperty.Name))
            {
                // Under the guard, the Wybierz change came from the quantity branch above and must
                // not reset the quantity.
                if (ustawieniewybierz)
                    return;
                // Checking a position fills it with its remainder, capped by the reservation for
                // even document types and kind 1 goods. Example: remaining 6 and reserved 4 gives
                // 4. That assignment re-enters the quantity branch, which then sets Wybierz to
                // null.
                if (pozzam.Wybierz??false)
                {
                    // Wypełnianie IloscDoRealizacji
                    if (hanDokumentHandlowy.IdTypuDokumentu % 2 == 0 && pozzam.RodzajTowaru == 1)
                        pozzam.IloscDoRealizacji = Math.Min((pozzam.Ilosc ?? 0) - (pozzam.IloscZrealizowana ?? 0), pozzam.IloscZarezerwowana.Value);
                    else
                        pozzam.IloscDoRealizacji = (pozzam.Ilosc ?? 0) - (pozzam.IloscZrealizowana ?? 0);
                }
                else
                {
                    pozzam.IloscDoRealizacji = 0;
                }
            }
        }

        /// <summary>
        /// Sets the parent order's state and records it in the selection map. It is called only
        /// while ustawieniewybierz is set, so the order handler ignores the resulting change.
        /// </summary>
        void UstawZamowienie(hanPozycjaZamowienias pozycje, bool? wybierz)
        {
            hanZamowienie z = pozycje.GetParenthanZamowienie();
            z.Wybierz = wybierz;
            if (!_WybraneZamowienia.ContainsKey(z.IdZamowienia))
                _WybraneZamowienia.Add(z.IdZamowienia, z.Wybierz);
            else
                _WybraneZamowienia[z.IdZamowienia] = z.Wybierz;
        }

        /// <summary>
        /// Metoda dodaje pozycje dokumentu na podstawie pozycji zamówienia
        /// </summary>
        /// <param name="pozZamowienia"></param>
        private void DodajPozycjeDokumentuHandlowego(hanPozycjaZamowienia pozZamowienia)
        {
            // AddNew attaches the new position to the document before any of its fields are
            // filled.
            hanPozycjaDokumentuHandlowego poz = hanDokumentHandlowy.hanPozycjaDokumentuHandlowegos.AddNew();
            hanPozycjaDokumentuHandlowego.NazwaProperty.Load(poz, pozZamowienia.Nazwa);
            hanPozycjaDokumentuHandlowego.RodzajTowaruProperty.Load(poz, pozZamowienia.RodzajTowaru);
            hanPozycjaDokumentuHandlowego.NazwaRodzajuTowaruProperty.Load(poz, pozZamowienia.NazwaRodzajuTowaru);
            hanPozycjaDokumentuHandlowego.OpisProperty.Load(poz, pozZamowienia.Opis);
            hanPozycjaDokumentuHandlowego.CenaNettoProperty.Load(poz, pozZamowienia.CenaNetto);
            hanPozycjaDokumentuHandlowego.CenaBruttoProperty.Load(poz, pozZamowienia.CenaBrutto);
            hanPozycjaDokumentuHandlowego.RabatProperty.Load(poz, pozZamowienia.Rabat);
            hanPozycjaDokumentuHandlowego.CenaNettoPoRabacieProperty.Load(poz, pozZamowienia.CenaNettoPoRabacie);
            hanPozycjaDokumentuHandlowego.CenaBruttoPoRabacieProperty.Load(poz, pozZamowienia.CenaBruttoPoRabacie);
            hanPozycjaDokumentuHandlowego.IdStawkiVatProperty.Load(poz, pozZamowienia.IdStawkiVat);
            hanPozycjaDokumentuHandlowego.NazwaStawkiVatProperty.Load(poz, pozZamowienia.NazwaStawkiVat);
            hanPozycjaDokumentuHandlowego.WartoscStawkiVatProperty.Load(poz, pozZamowienia.WartoscStawkiVat);
            hanPozycjaDokumentuHandlowego.IdJednostkiMiaryProperty.Load(poz, pozZamowienia.IdJednostkiMiary);
            hanPozycjaDokumentuHandlowego.NazwaJednostkiMiaryProperty.Load(poz, pozZamowienia.NazwaJednostkiMiary);
            hanPozycjaDokumentuHandlowego.IloscProperty.Load(poz, pozZamowienia.IloscDoRealizacji ?? 0);
            hanPozycjaDokumentuHandlowego.PrzelicznikProperty.Load(poz, pozZamowienia.Przelicznik);
            // The quantity in the base unit is the quantity times the conversion factor, for
            // example 3 × 12 = 36.
            hanPozycjaDokumentuHandlowego.IloscWJednostcePodstawowejProperty.Load(poz, poz.Ilosc.Value * poz.Przelicznik.Value);
            hanPozycjaDokumentuHandlowego.IdLokalizacjiMagazynuProperty.Load(poz, pozZamowienia.IdLokalizacjiMagazynu);
            hanPozycjaDokumentuHandlowego.SymbolMagazynuProperty.Load(poz, pozZamowienia.SymbolMagazynu);
            hanPozycjaDokumentuHandlowego.IndeksTowaruProperty.Load(poz, pozZamowienia.IndeksTowaru);
            hanPozycjaDokumentuHandlowego.IdMetodyWydawaniaTowaruProperty.Load(poz, pozZamowienia.IdMetodyWydawaniaTowaru);
            hanPozycjaDokumentuHandlowego.IdPartiiProperty.Load(poz, pozZamowienia.IdPartii);
            hanPozycjaDokumentuHandlowego.NumerPartiiProperty.Load(poz, pozZamowienia.NumerPartii);
            hanPozycjaDokumentuHandlowego.DataWaznosciProperty.Load(poz, pozZamowienia.DataWaznosci);
            if (hanDokumentHandlowy.IdTypuDokumentu.Value % 2 == 0)
                poz.IloscMaksymalnaDoRealizacji = pozZamowienia.IloscZarezerwowana ?? 0;
            else
                poz.IloscMaksymalnaDoRealizacji = (pozZamowienia.IloscDoRealizacji ?? 0) + (pozZamowienia.IloscNieZrealizowana ?? 0);
            // A document id of 0 is stored on the position as −1.
            poz.IdDokumentu = hanDokumentHandlowy.IdDokumentu == 0 ? -1 : hanDokumentHandlowy.IdDokumentu;
            poz.IdTowaru = pozZamowienia.IdTowaru;
            long zamowieniepozid = pozZamowienia.IdPozycji;
            poz.IdPozycjiZamowienia = zamowieniepozid;
            poz.CzyVATMarza = pozZamowienia.CzyVATMarza;

            hanDokumentHandlowyEditorPresenter.UstawVATPozycje(hanDokumentHandlowy, poz);

            // przeliczanie ceny zgodnie z kursami wspolczynnikami waluty na dokumencie i zamowieniu
            if (pozZamowienia.IdWaluty.Value != hanDokumentHandlowy.IdWaluty.Value)
            {
                // The price is rescaled by (order rate / order factor) ÷ (document rate / document
                // factor). Null or zero rates and factors fall back to 1; for the order rate, only
                // positive values are used. Example: price 10, order rate 4, document rate 2, both
                // factors 1 gives 20.
                decimal kursDoDo = hanDokumentHandlowy.KursDoDochodowego != null && hanDokumentHandlowy.KursDoDochodowego != 0 ? hanDokumentHandlowy.KursDoDochodowego.Value : 1;
                decimal przelDoDo = 1;
                if (hanDokumentHandlowy.finWaluta != null && hanDokumentHandlowy.finWaluta.Przelicznik != null && hanDokumentHandlowy.finWaluta.Przelicznik != 0)
                    przelDoDo = hanDokumentHandlowy.finWaluta.Przelicznik.Value;

                decimal kursZam = 1;
                decimal przelZam = 1;
                if (pozZamowienia.PrzelicznikWalutyDoRealizacji != null && pozZamowienia.PrzelicznikWalutyDoRealizacji.Value != 0)
                    przelZam = pozZamowienia.PrzelicznikWalutyDoRealizacji.Value;
                if (pozZamowienia.KursWaluty != null)
                    if (pozZamowienia.KursWaluty.Value > 0)
                        kursZam = pozZamowienia.KursWaluty.Value;

                // Only the price that drives the document's calculation mode is converted: net
                // when SposobWyliczaniaDokumentu is 1, gross otherwise. The result is rounded away
                // from zero to Konfig.Zaokraglanie places.
                if (hanDokumentHandlowy.SposobWyliczaniaDokumentu == 1)
                    poz.CenaNetto = Math.Round((poz.CenaNetto ?? 0) * (kursZam / przelZam) / (kursDoDo / przelDoDo), Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                else
                    poz.CenaBrutto = Math.Round((poz.CenaBrutto ?? 0) * (kursZam / przelZam) / (kursDoDo / przelDoDo), Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
            }

            poz.ObliczWartosciPozycji();
            poz.WagaBruttoJednostki = pozZamowienia.WagaBruttoJednostki;
            PozycjaDokumentu.ObliczWagaBrutto(poz);
            poz.CzyPodzielna = pozZamowienia.CzyPodzielna;
            poz.Validate();

            // Dodawanie pozycji do slownika
            if (!Pozycjedokdict.ContainsKey(zamowieniepozid))
            {
                Pozycjedokdict.Add(zamowieniepozid, poz);
            }

            bool error = false;
            // Batch details are loaded asynchronously, with the UI frozen until the callback runs.
            // On error, the new position is removed from the document and the error is shown.
            if (pozZamowienia.CzyWyszczegolnicPartie)
            {
                string sql = WybierzZamowieniaDM.QueryPartie(pozZamowienia);
                StoredProcedures.BeginExecuteDataSetQuery(sql, (oc, ec) =>
                {
                    Cops.Ui.UnFreeze();
                    if (ec.Error != null)
                    {
                        error = true;
                        hanDokumentHandlowy.hanPozycjaDokumentuHandlowegos.Remove(poz);
                        ec.Error.ShowIt();
                    }
                    else
                    {
                        foreach (System.Data.DataRow row in ec.Key.DataSet.Tables[0].Rows)
                        {
                            // The query result can contain rows for other order positions; only
                            // rows matching this position's order-position id are added as
                            // batches.
                            if ((long)row["IdPozycji"] == poz.IdPozycjiZamowienia)
                            {
                                WybierzZamowieniaDM.DodajPartie(hanDokumentHandlowy, poz, row);
                            }
                            poz.magSpecyfikacjaPartiiDokumentus.RaiseListChangedEvents = true;
                        }
                        poz.CzyWyszczegolnicPartie = true;
                        poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                        poz.ObliczWartosciPozycji();
                        poz.Validate();
                    }
                });
                Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
            }
            if (!error)
                Common.WalidacjaPozycjiDokumentu.Waliduj(poz, Scope);
        }

        /// <summary>
        /// Merges a freshly read set of positions into a loaded order. Matching positions get their
        /// quantity and reservation refreshed; new positions are appended unchecked. Positions that
        /// are no longer present are left unchanged.
        /// </summary>
        public void AktualizujPozycje(hanZamowienie zamowienieorg, hanPozycjaZamowienias hanPozycjaZamowienias)
        {
            Dictionary<long, hanPozycjaZamowienia> spz = new Dictionary<long, hanPozycjaZamowienia>();
            hanPozycjaZamowienia poz;
            hanPozycjaZamowienia pozorg;

            // Add throws ArgumentException if the loaded order has two positions with the same id.
            foreach (hanPozycjaZamowienia item in zamowienieorg.hanPozycjaZamowienias)
            {
                poz = item;
                spz.Add(poz.IdPozycji, poz);
            }

            foreach (hanPozycjaZamowienia item in hanPozycjaZamowienias)
            {
                poz = item;
                if (spz.ContainsKey(poz.IdPozycji))
                {
                    pozorg = spz[poz.IdPozycji];
                    pozorg.Ilosc = poz.Ilosc;
                    pozorg.IloscZarezerwowana = poz.IloscZarezerwowana;
                    pozorg.ObliczIloscDoRealizacji();
                    // The recomputed quantity to realize is capped by the new reservation.
                    // Example: 5 to realize with 3 reserved gives 3. Writing it raises the
                    // position handler, which updates Wybierz.
                    pozorg.IloscDoRealizacji = Math.Min(pozorg.IloscDoRealizacji.Value, poz.IloscZarezerwowana.Value);
                }
                else
                {
                    // An unmatched position is created through AddNew, filled from the fresh data
                    // by Fetch, and starts with nothing to realize.
                    pozorg = zamowienieorg.hanPozycjaZamowienias.AddNew();
                    pozorg.WartoscStawkiVat = poz.WartoscStawkiVat;
                    pozorg.NazwaJednostkiMiary = poz.NazwaJednostkiMiary;
                    pozorg.NazwaStawkiVat = poz.NazwaStawkiVat;
                    pozorg.Fetch(poz);
                    pozorg.IloscDoRealizacji = 0;
                    pozorg.SymbolMagazynu = poz.SymbolMagazynu;
                }
                // A document position linked to this order position is capped by the new
                // reservation as well, for example 5 down to 3.
                if (Pozycjedokdict.ContainsKey(poz.IdPozycji))
                {
                    Pozycjedokdict[poz.IdPozycji].Ilosc = Math.Min(Pozycjedokdict[poz.IdPozycji].Ilosc.Value, poz.IloscZarezerwowana.Value);
                }
            }
        }

    }
}
