/*
 * Lets the user pick a contractor's orders and order lines and turns the picks into lines of a
 * warehouse document. PokazZamowieniaKontrahenta fetches the orders and opens the
 * "WybierzZamowienia" form with this object as its data source. Two ListChanged handlers keep
 * order checkboxes, line checkboxes and line quantities in step, with a shared flag stopping them
 * from feeding back into each other. When the form's Zatwierdz command commits, document lines are
 * removed, updated or created from the order lines. Lookups are keyed by order id or order-line id
 * and are shared by all these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using Csla;
using SELTENIX.Core.Client.Business;
using System.Data;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.Client.Editors
{
  public class WybierzZamowieniaDM : IWybierzZamowienia
  {
    /// <summary>
    /// The document being edited. Lines are added to it and removed from it directly, and its type
    /// id's parity decides whether reserved quantities cap what can be taken.
    /// </summary>
    private magDokumentMagazynowy magDokumentMagazynowy;
    private hanZamowienies _hanZamowienies;
    public hanZamowienies hanZamowienies
    {
      get { return _hanZamowienies; }
      set { _hanZamowienies = value; }
    }
    /// <summary>
    /// Maps an order-line id to the document line that takes from it. It is built lazily from the
    /// document, so it stays null until first read.
    /// </summary>
    private Dictionary<long, magPozycjaDokumentuMagazynowego> _pozycjedokdict;
    public Dictionary<long, magPozycjaDokumentuMagazynowego> Pozycjedokdict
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
      get { return _zamownieniaDict; }
      set { _zamownieniaDict = value; }
    }

    /// <summary>
    /// Rebuilds the map from the document's current lines. Lines with no order-line id are skipped.
    /// If two lines point at the same order line, only the first is kept.
    /// </summary>
    private void OtworzNowyDicPozycji()
    {
      _pozycjedokdict = new Dictionary<long, magPozycjaDokumentuMagazynowego>();
      foreach (magPozycjaDokumentuMagazynowego poz in magDokumentMagazynowy.magPozycjaDokumentuMagazynowegos)
      {
        if (!poz.IdPozycjiZamowienia.HasValue)
          continue;
        long idPozZam = poz.IdPozycjiZamowienia.Value;
        if (!_pozycjedokdict.ContainsKey(idPozZam))
        {
          _pozycjedokdict.Add(idPozZam, poz);
        }
      }

    }

    /// <summary>
    /// Maps an order-line id to each order line loaded so far. It is filled only by DodajPozycje,
    /// so it holds lines of orders whose positions have been fetched.
    /// </summary>
    private Dictionary<long, hanPozycjaZamowienia> _pozycjezamdict = new Dictionary<long, hanPozycjaZamowienia>();

    public Dictionary<long, hanPozycjaZamowienia> Pozycjezamdict
    {
      get { return _pozycjezamdict; }
    }

    /// <summary>
    /// Tri-state selection per order id. It may be the caller's own dictionary, since the reference
    /// passed in is stored, so changes made here are visible to the caller.
    /// </summary>
    private Dictionary<long, bool?> _WybraneZamowienia;

    public Dictionary<long, bool?> WybraneZamowienia
    {
      get { return _WybraneZamowienia; }
      set { _WybraneZamowienia = value; }
    }

    private long _IdPozycjiStartowej;

    public long IdPozycjiStartowej
    {
      get { return _IdPozycjiStartowej; }
      set { _IdPozycjiStartowej = value; }
    }


    private Dictionary<long, hanZamowienie> _zamownieniaDict = new Dictionary<long, hanZamowienie>();
    private SELTENIX.Core.Client.Interfaces.Scope Scope;
    /// <summary>
    /// Set while the quantity branch of the line handler rewrites Wybierz values. Both Wybierz
    /// handlers return early while it is set, so derived checkbox states do not reset quantities
    /// again.
    /// </summary>
    private bool ustawieniewybierz = false;
    public WybierzZamowieniaDM(magDokumentMagazynowy dh, Dictionary<long, bool?> wybraneZamowienia, SELTENIX.Core.Client.Interfaces.Scope scope)
    {
      if (wybraneZamowienia != null)
        _WybraneZamowienia = wybraneZamowienia;
      else
        _WybraneZamowienia = new Dictionary<long, bool?>();
      this.magDokumentMagazynowy = dh;
      this.Scope = scope;
    }


    /// <summary>
    /// Reacts only when an order's Wybierz changes to true or false; null (mixed) is ignored.
    /// Ticking an order selects every line with its remaining quantity, Ilosc minus
    /// IloscZrealizowana. For even document types that quantity is capped by the reserved amount:
    /// Ilosc 10, realized 3, reserved 5 gives 5, while an odd type gives 7. Unticking clears every
    /// line to 0. The resulting choice is then recorded in _WybraneZamowienia.
    /// </summary>
    void hanZamowienies_ListChanged(object sender, ListChangedEventArgs e)
    {
      if (e.ListChangedType != ListChangedType.ItemChanged)
        return;
      if (e.PropertyDescriptor == null || !e.PropertyDescriptor.Name.Equals(hanZamowienie.WybierzProperty.Name))
        return;
      if (ustawieniewybierz)
        return;
      hanZamowienie zam = ((hanZamowienies)sender)[e.NewIndex];
      if (zam.Wybierz == null)
        return;
      if (zam.hanPozycjaZamowienias != null)
      {
        if (zam.Wybierz.GetValueOrDefault())
          foreach (hanPozycjaZamowienia p in zam.hanPozycjaZamowienias)
          {
            p.Wybierz = true;
            if ((magDokumentMagazynowy.IdTypuDokumentu % 2) == 0)
              p.IloscDoRealizacji = Math.Min(p.Ilosc.Value - (p.IloscZrealizowana ?? 0), p.IloscZarezerwowana.Value);
            else
              p.IloscDoRealizacji = p.Ilosc.Value - (p.IloscZrealizowana ?? 0);
          }
        else
          foreach (hanPozycjaZamowienia p in zam.hanPozycjaZamowienias)
          {
            p.Wybierz = false;
            p.IloscDoRealizacji = 0;
          }
      }
      if (!_WybraneZamowienia.ContainsKey(zam.IdZamowienia))
        _WybraneZamowienia.Add(zam.IdZamowienia, zam.Wybierz);
      else
        _WybraneZamowienia[zam.IdZamowienia] = zam.Wybierz;
    }

    /// <summary>
    /// On the first call it fetches the orders, wires the handler and restores earlier selections
    /// before opening the form. On later calls it refetches and appends only orders not yet known.
    /// In both paths the existing document lines are passed in the criteria, so orders already used
    /// by this document can be returned.
    /// </summary>
    public void PokazZamowieniaKontrahenta(TypDokumentuEnum typZamowienie, AsyncHandler handler)
    {
      if (hanZamowienies == null)
      {
        List<long> pozDok = PozycjeDokumentu();
        // The document must have a type, contractor and location set, because .Value is read on
        // each of them.
        hanZamowienies.ZamowieniaKontrahentaCriteria zcc = new hanZamowienies.ZamowieniaKontrahentaCriteria(magDokumentMagazynowy.IdTypuDokumentu.Value, magDokumentMagazynowy.IdKontrahenta.Value, magDokumentMagazynowy.IdLokalizacji.Value, typZamowienie, pozDok);
        hanZamowienies.BeginGet(zcc, delegate(object o, Csla.DataPortalResult<hanZamowienies> e)
        {
          if (e.Error != null)
          {
            handler(this, new AsyncArgs() { Error = e.Error });
            return;
          }
          hanZamowienies = e.Object;
          hanZamowienies.ListChanged += new ListChangedEventHandler(hanZamowienies_ListChanged);

          foreach (hanZamowienie item in hanZamowienies)
          {
            // Every order starts unselected here. Orders the caller marked earlier are then
            // re-derived through UstawWybierz.
            hanZamowienie.WybierzProperty.Load(item, false);
            if (item.hanPozycjaZamowienias != null)
            {

              DodajPozycje(item);
            }
            if (_WybraneZamowienia.ContainsKey(item.IdZamowienia))
            {
              if (item.hanPozycjaZamowienias == null)
              {
                // Lines not loaded yet are fetched first. The selection is restored in the
                // callback, which can run after the form below has already opened.
                PobierzPozycjeZamowienia(item, delegate(object op, AsyncArgs ep) { UstawWybierz(item); });
              }
              else
              {
                UstawWybierz(item);
              }
            }
            // Dictionary.Add throws if the fetch returns the same order id twice.
            _zamownieniaDict.Add(item.IdZamowienia, item);
          }
          PokazWybierzZamowienia(handler);

        });
      }
      else
      {
        List<long> pozDok = PozycjeDokumentu();
        hanZamowienies.ZamowieniaKontrahentaCriteria zcc = new hanZamowienies.ZamowieniaKontrahentaCriteria(magDokumentMagazynowy.IdTypuDokumentu.Value, magDokumentMagazynowy.IdKontrahenta.Value, magDokumentMagazynowy.IdLokalizacji.Value, typZamowienie, pozDok);
        hanZamowienies.BeginGet(zcc, delegate(object o, Csla.DataPortalResult<hanZamowienies> e)
        {
          if (e.Error != null)
          {
            handler(this, new AsyncArgs() { Error = e.Error });
            return;
          }
          // This local shadows the property. New orders are appended to this.hanZamowienies, the
          // list the form already holds.
          hanZamowienies hanZamowienies = e.Object;
          foreach (hanZamowienie item in hanZamowienies)
          {
            if (_zamownieniaDict.ContainsKey(item.IdZamowienia))
              continue;
            _zamownieniaDict.Add(item.IdZamowienia, item);
            this.hanZamowienies.Add(item);
          }
        });
        // A saved document may have had lines changed since the map was built, so the map is
        // rebuilt from the document before quantities are copied into the form.
        if (!magDokumentMagazynowy.IsNew)
        {

          OtworzNowyDicPozycji();
        }
        // This goes through the setter, so the order handler clears every loaded line to 0.
        // PokazWybierzZamowienia then writes back the quantities from the document.
        foreach (hanZamowienie item in hanZamowienies)
        {
          item.Wybierz = false;
        }
        PokazWybierzZamowienia(handler);
      }

    }

    /// <summary>
    /// Lists the order-line ids already on the document. Every value in the map was added with an
    /// IdPozycjiZamowienia, so .Value does not fail here.
    /// </summary>
    private List<long> PozycjeDokumentu()
    {
      List<long> pozDok = new List<long>();
      foreach (magPozycjaDokumentuMagazynowego pozDokMag in Pozycjedokdict.Values)
      {
        pozDok.Add(pozDokMag.IdPozycjiZamowienia.Value);
      }
      return pozDok;
    }

    /// <summary>
    /// Derives an order's checkbox from its lines. An odd order type id selects the whole order
    /// through the setter, so the order handler fills every line. For even ids, lines with
    /// RodzajTowaru 1 depend on their reservation. A reservation of 0 leaves the line unselected. A
    /// reservation below the remaining quantity sets that reserved quantity to be taken. A
    /// reservation that covers the remaining quantity selects the line. Lines of any other kind are
    /// selected.
    /// </summary>
    private static void UstawWybierz(hanZamowienie item)
    {
      if ((item.IdTypuDokumentu.Value % 2) == 1)
        item.Wybierz = true;
      else
      {
        bool czyResztaOdznaczonych = false;
        bool czyResztaZaznaczonych = false;
        bool czyRezerwacja = false;
        foreach (hanPozycjaZamowienia p in item.hanPozycjaZamowienias)
        {
          if (p.RodzajTowaru == 1)
          {
            if (p.IloscZarezerwowana.Value == 0)
            {
              p.Wybierz = false;
              czyResztaOdznaczonych = true;
            }
            else if (p.IloscZarezerwowana.Value < (p.Ilosc.Value - (p.IloscZrealizowana ?? 0)))
            {
              p.IloscDoRealizacji = p.IloscZarezerwowana;
              czyRezerwacja = true;
            }
            else
            {
              p.Wybierz = true;
              czyResztaZaznaczonych = true;
            }
          }
          else
          {
            p.Wybierz = true;
            czyResztaZaznaczonych = true;
          }
        }
        // Any partial reservation, or a mix of selected and unselected lines, gives null. Only
        // unselected gives false, only selected gives true, and an order with no lines gives null.
        // For example, one kind-1 line with nothing reserved plus one other line gives null.
        if (czyRezerwacja)
          hanZamowienie.WybierzProperty.Load(item, null);
        else if (czyResztaOdznaczonych)
          if (czyResztaZaznaczonych)
            hanZamowienie.WybierzProperty.Load(item, null);
          else
            hanZamowienie.WybierzProperty.Load(item, false);
        else if (czyResztaZaznaczonych)
          hanZamowienie.WybierzProperty.Load(item, true);
        else
          hanZamowienie.WybierzProperty.Load(item, null);
      }

    }

    public static Core.Interfaces.LocalizationKey lkTrwaPobieraniePozycjiZamowienia = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Komunikaty, Key = "TrwaPobieraniePozycjiZamowienia", PL = "Trwa pobieranie pozycji zamówienia." };


    /// <summary>
    /// Resets the quantity of every loaded order line to 0, then copies in each document line's
    /// quantity. Each of those writes runs the line handler, so checkboxes end up matching the
    /// document.
    /// </summary>
    private void PokazWybierzZamowienia(AsyncHandler handler)
    {
      foreach (hanPozycjaZamowienia item in _pozycjezamdict.Values)
      {
        item.IloscDoRealizacji = 0;
      }

      foreach (magPozycjaDokumentuMagazynowego item in Pozycjedokdict.Values)
      {
        // Every document line in the map must have its order line already loaded into
        // _pozycjezamdict, otherwise the indexer throws.
        _pozycjezamdict[item.IdPozycjiZamowienia.Value].IloscDoRealizacji = item.Ilosc;
      }






      FormScope fs = new FormScope(this.Scope, "WybierzZamowienia");


      fs.Elements["DS"] = this;
      // Runs after the form commits. Only orders whose lines were loaded are processed, so
      // document lines taken from other orders are left as they are. Each processed order adds its
      // notes, whether or not any of its lines is selected.
      fs.AddCommandHandler(ExecutionStage.PostCommit, "Zatwierdz", delegate(object o1, EventArgs e1)
      {
        StringBuilder sb = new StringBuilder();
        foreach (hanZamowienie zam in hanZamowienies)
        {
          if (zam.hanPozycjaZamowienias == null)
            continue;
          if (!string.IsNullOrEmpty(zam.Uwagi))
            sb.AppendLine(zam.Uwagi);
          foreach (hanPozycjaZamowienia det in zam.hanPozycjaZamowienias)
          {


            // A quantity of zero means the line was deselected, so any matching document line is
            // removed from both the document and the map.
            if ((det.IloscDoRealizacji ?? 0) == 0)
            {
              if (Pozycjedokdict.ContainsKey(det.IdPozycji))
              {
                magDokumentMagazynowy.magPozycjaDokumentuMagazynowegos.Remove(Pozycjedokdict[det.IdPozycji]);
                Pozycjedokdict.Remove(det.IdPozycji);
              }
            }
            else
            {
              if (Pozycjedokdict.ContainsKey(det.IdPozycji))
              {
                magPozycjaDokumentuMagazynowego pozdok = Pozycjedokdict[det.IdPozycji];
                // Updates an existing document line. For even types the maximum is the reserved
                // amount. For odd types it is the chosen quantity plus the quantity not yet
                // realized.
                if ((magDokumentMagazynowy.IdTypuDokumentu % 2) == 0)
                  pozdok.IloscMaksymalnaDoRealizacji = det.IloscZarezerwowana ?? 0;
                else
                  pozdok.IloscMaksymalnaDoRealizacji = (det.IloscDoRealizacji ?? 0) + (det.IloscNieZrealizowana ?? 0);
                pozdok.Ilosc = det.IloscDoRealizacji.Value;
              }
              else
              {
                DodajPozycjeDokumentuHandlowego(det);

              }
            }
          }
        }
        if (sb.Length > 0)
          magDokumentMagazynowy.Uwagi += sb.ToString();
        magDokumentMagazynowy.PrzeliczPodsumowania();
      });

      fs.BeginRun(handler);




    }

    /// <summary>
    /// Fetches an order's lines asynchronously and freezes the UI with a message. The callback
    /// unfreezes the UI, registers the lines through DodajPozycje and passes the fetched list to
    /// the handler as Argument, or passes the error instead.
    /// </summary>
    public void PobierzPozycjeZamowienia(hanZamowienie zamowienie, AsyncHandler handler)
    {
      zamowienie.BeginGethanPozycjaZamowienias(delegate(object o, Csla.DataPortalResult<hanPozycjaZamowienias> e)
      {
        Cops.Ui.UnFreeze();
        if (e.Error != null)
        {
          handler(this, new AsyncArgs() { Error = e.Error });
          return;
        }
        DodajPozycje(zamowienie);
        handler(o, new AsyncArgs() { Argument = e.Object });
      });
      Cops.Ui.Freeze(lkTrwaPobieraniePozycjiZamowienia);
    }

    /// <summary>
    /// Registers an order's lines, and the first line seen per id wins. Lines not on the document
    /// start unselected. Lines on the document show the document's quantity. For a saved document
    /// line, its quantity is added back to what is still available. With Ilosc 10 and
    /// IloscZrealizowana 7, of which this document holds 4, realized becomes 3, so 7 remain and 4
    /// are chosen. For RodzajTowaru 1 the reservation is raised by the same 4.
    /// </summary>
    private void DodajPozycje(hanZamowienie zamowienie)
    {
      foreach (hanPozycjaZamowienia item in zamowienie.hanPozycjaZamowienias)
      {
        if (!_pozycjezamdict.ContainsKey(item.IdPozycji))
        {
          _pozycjezamdict.Add(item.IdPozycji, item);
        }
        if (!Pozycjedokdict.ContainsKey(item.IdPozycji))
        {

          hanPozycjaZamowienia.WybierzProperty.Load(item, false);
        }
        else
        {
          item.IloscDoRealizacji = Pozycjedokdict[item.IdPozycji].Ilosc;
          if (zamowienie.Wybierz ?? false)
            hanPozycjaZamowienia.WybierzProperty.Load(item, zamowienie.Wybierz);
          magPozycjaDokumentuMagazynowego pozdok = Pozycjedokdict[item.IdPozycji];
          if (!pozdok.IsNew)
          {
            _pozycjezamdict[item.IdPozycji].IloscZrealizowana -= pozdok.Ilosc;
            _pozycjezamdict[item.IdPozycji].IloscDoRealizacji = pozdok.Ilosc;
            if (pozdok.RodzajTowaru == 1)
              _pozycjezamdict[item.IdPozycji].IloscZarezerwowana += pozdok.Ilosc;
          }

        }
      }
      // The handler is attached only after the initial values are set, so loading them does not
      // run it.
      zamowienie.hanPozycjaZamowienias.ListChanged += new ListChangedEventHandler(hanPozycjaZamowienias_ListChanged);
    }

    /// <summary>
    /// Handles line edits. A quantity change re-derives the line's checkbox and then the parent
    /// order's tri-state. A checkbox change fills or clears the quantity.
    /// </summary>
    void hanPozycjaZamowienias_ListChanged(object sender, ListChangedEventArgs e)
    {
      if (e.ListChangedType != ListChangedType.ItemChanged)
        return;
      if (e.PropertyDescriptor == null)
        return;
      hanPozycjaZamowienias pozzam = (hanPozycjaZamowienias)sender;
      hanPozycjaZamowienia item = pozzam[e.NewIndex];
      decimal ihr;
      if (e.PropertyDescriptor.Name.Equals("IloscDoRealizacji"))
      {
        ustawieniewybierz = true;
        ihr = item.IloscDoRealizacji ?? 0;
        // With 6 remaining (Ilosc 10, realized 4): 0 gives false, 3 gives null and 6 gives true. A
        // value above 6 leaves Wybierz unchanged. A line with nothing remaining counts as selected
        // at 0.
        if (ihr == 0)
        {
          if ((item.Ilosc ?? 0) - (item.IloscZrealizowana ?? 0) == 0)
            item.Wybierz = true;
          else
            item.Wybierz = false;
        }

        else if (ihr < (item.Ilosc ?? 0) - (item.IloscZrealizowana ?? 0))
          item.Wybierz = null;
        else if (ihr == (item.Ilosc ?? 0) - (item.IloscZrealizowana ?? 0))
        {
          item.Wybierz = true;
        }
        bool czyWszystkieSaTakie = true;
        bool czyZadnaJestTaka = true;
        // Fully realized lines are ignored. Any null line makes the order null. A mix of true and
        // false also gives null. If every line is skipped, both flags stay true and the order
        // becomes false.
        foreach (hanPozycjaZamowienia pz in pozzam.GetParenthanZamowienie().hanPozycjaZamowienias)
        {
          if ((pz.Ilosc ?? 0) - (pz.IloscZrealizowana ?? 0) == 0)
            continue;
          if (pz.Wybierz == null)
          {
            UstawZamowienie(pozzam, null);
            czyWszystkieSaTakie = false;
            czyZadnaJestTaka = false;
            break;
          }
          if (!pz.Wybierz.Value)
          {
            czyWszystkieSaTakie = false;
            continue;
          }
          czyZadnaJestTaka = false;
        }
        if (!czyWszystkieSaTakie && !czyZadnaJestTaka)
        {
          UstawZamowienie(pozzam, null);
        }
        else
          if (czyZadnaJestTaka)
            UstawZamowienie(pozzam, false);
          else
            if (czyWszystkieSaTakie)
              UstawZamowienie(pozzam, true);
        ustawieniewybierz = false;
        // Document totals are recomputed because the chosen quantities feed the summaries.
        magDokumentMagazynowy.PrzeliczPodsumowania();
      }
      else if (e.PropertyDescriptor.Name.Equals(
        hanPozycjaZamowienia.WybierzProperty.Name))
      {
        if (ustawieniewybierz)
          return;
        // Null counts as unticked and clears the quantity. The assignment below, once the list
        // reports it, runs the branch above and updates the order's tri-state.
        if (item.Wybierz.GetValueOrDefault())
        {
          if ((magDokumentMagazynowy.IdTypuDokumentu % 2) == 0)
            item.IloscDoRealizacji = Math.Min((item.Ilosc ?? 0) - (item.IloscZrealizowana ?? 0), item.IloscZarezerwowana.Value);
          else
            item.IloscDoRealizacji = (item.Ilosc ?? 0) - (item.IloscZrealizowana ?? 0);
        }
        else
        {
          item.IloscDoRealizacji = 0;
        }
      }


    }

    /// <summary>
    /// Sets the parent order's Wybierz through its setter. This runs while the flag is set, so the
    /// order handler does not push the value back down to the lines. The value is also recorded in
    /// _WybraneZamowienia.
    /// </summary>
    private void UstawZamowienie(hanPozycjaZamowienias pozzam, bool? wybierz)
    {
      hanZamowienie zamowienie = pozzam.GetParenthanZamowienie();
      zamowienie.Wybierz = wybierz;
      if (!_WybraneZamowienia.ContainsKey(zamowienie.IdZamowienia))
        _WybraneZamowienia.Add(zamowienie.IdZamowienia, zamowienie.Wybierz);
      else
        _WybraneZamowienia[zamowienie.IdZamowienia] = zamowienie.Wybierz;
    }

    /// <summary>
    /// Creates a document line from an order line. Values are copied through Load, and the chosen
    /// quantity becomes Ilosc. The base-unit quantity is Ilosc times Przelicznik, for example 3 ×
    /// 12 = 36.
    /// </summary>
    private void DodajPozycjeDokumentuHandlowego(hanPozycjaZamowienia pozZamowienia)
    {
      magPozycjaDokumentuMagazynowego poz = magDokumentMagazynowy.magPozycjaDokumentuMagazynowegos.AddNew();
      magPozycjaDokumentuMagazynowego.NazwaProperty.Load(poz, pozZamowienia.Nazwa);
      magPozycjaDokumentuMagazynowego.RodzajTowaruProperty.Load(poz, pozZamowienia.RodzajTowaru);
      magPozycjaDokumentuMagazynowego.NazwaRodzajuTowaruProperty.Load(poz, pozZamowienia.NazwaRodzajuTowaru);
      magPozycjaDokumentuMagazynowego.OpisProperty.Load(poz, pozZamowienia.Opis);
      magPozycjaDokumentuMagazynowego.CenaNettoUzgodnionaProperty.Load(poz, pozZamowienia.CenaNetto);
      magPozycjaDokumentuMagazynowego.CenaBruttoUzgodnionaProperty.Load(poz, pozZamowienia.CenaBrutto);
      magPozycjaDokumentuMagazynowego.RabatUzgodnionyProperty.Load(poz, pozZamowienia.Rabat);
      magPozycjaDokumentuMagazynowego.CenaNettoUzgodnionaPoRabacieProperty.Load(poz, pozZamowienia.CenaNettoPoRabacie);
      magPozycjaDokumentuMagazynowego.CenaBruttoUzgodnionaPoRabacieProperty.Load(poz, pozZamowienia.CenaBruttoPoRabacie);
      magPozycjaDokumentuMagazynowego.IdStawkiVatProperty.Load(poz, pozZamowienia.IdStawkiVat);
      magPozycjaDokumentuMagazynowego.NazwaStawkiVatProperty.Load(poz, pozZamowienia.NazwaStawkiVat);
      magPozycjaDokumentuMagazynowego.WartoscStawkiVatProperty.Load(poz, pozZamowienia.WartoscStawkiVat);
      magPozycjaDokumentuMagazynowego.IdJednostkiMiaryProperty.Load(poz, pozZamowienia.IdJednostkiMiary);
      magPozycjaDokumentuMagazynowego.NazwaJednostkiMiaryProperty.Load(poz, pozZamowienia.NazwaJednostkiMiary);
      magPozycjaDokumentuMagazynowego.IloscProperty.Load(poz, pozZamowienia.IloscDoRealizacji ?? 0);
      magPozycjaDokumentuMagazynowego.PrzelicznikProperty.Load(poz, pozZamowienia.Przelicznik);
      magPozycjaDokumentuMagazynowego.IloscWJednostcePodstawowejProperty.Load(poz, poz.Ilosc.Value * poz.Przelicznik.Value);
      magPozycjaDokumentuMagazynowego.IndeksTowaruProperty.Load(poz, pozZamowienia.IndeksTowaru);
      magPozycjaDokumentuMagazynowego.IdMetodyWydawaniaTowaruProperty.Load(poz, pozZamowienia.IdMetodyWydawaniaTowaru);
      magPozycjaDokumentuMagazynowego.IdPartiiProperty.Load(poz, pozZamowienia.IdPartii);
      magPozycjaDokumentuMagazynowego.NumerPartiiProperty.Load(poz, pozZamowienia.NumerPartii);
      magPozycjaDokumentuMagazynowego.DataWaznosciProperty.Load(poz, pozZamowienia.DataWaznosci);
      if ((magDokumentMagazynowy.IdTypuDokumentu.Value % 2) == 0)
        poz.IloscMaksymalnaDoRealizacji = pozZamowienia.IloscZarezerwowana ?? 0;
      else
        poz.IloscMaksymalnaDoRealizacji = (pozZamowienia.IloscDoRealizacji ?? 0) + (pozZamowienia.IloscNieZrealizowana ?? 0);
      // A document id of 0 is stored on the line as -1.
      poz.IdDokumentuMagazynowego = magDokumentMagazynowy.IdDokumentu == 0 ? -1 : magDokumentMagazynowy.IdDokumentu;
      poz.IdTowaru = pozZamowienia.IdTowaru;
      long idPozZam = pozZamowienia.IdPozycji;
      poz.IdPozycjiZamowienia = idPozZam;
      // Converts the agreed price when the order's currency differs from the document's. The price
      // is multiplied by (order rate / order multiplier) and divided by (document rate / document
      // multiplier). A missing or zero rate or multiplier counts as 1, and the order rate is used
      // only when it is positive. With an order rate of 4, a document rate of 1 and multipliers of
      // 1, a net price of 10 becomes 40. SposobWyliczaniaDokumentu 1 converts the net price,
      // otherwise the gross. Results are rounded to Konfig.Zaokraglanie places, with halves away
      // from zero.
      if (pozZamowienia.IdWaluty.Value != magDokumentMagazynowy.IdWaluty.Value)
      {
        decimal iDokVal = magDokumentMagazynowy.KursWaluty != null && magDokumentMagazynowy.KursWaluty != 0 ? magDokumentMagazynowy.KursWaluty.Value : 1;
        decimal iDokPrz = 1;
        if (magDokumentMagazynowy.finWaluta != null && magDokumentMagazynowy.finWaluta.Przelicznik != null && magDokumentMagazynowy.finWaluta.Przelicznik != 0)
          iDokPrz = magDokumentMagazynowy.finWaluta.Przelicznik.Value;
        decimal iSlKurs = 1;
        decimal iSlPrz = 1;
        if (pozZamowienia.PrzelicznikWalutyDoRealizacji.HasValue && pozZamowienia.PrzelicznikWalutyDoRealizacji.Value != 0) iSlPrz = pozZamowienia.PrzelicznikWalutyDoRealizacji.Value;
        if (pozZamowienia.KursWaluty.HasValue)
        {
          if (pozZamowienia.KursWaluty.Value > 0) iSlKurs = pozZamowienia.KursWaluty.Value;
        }
        if (magDokumentMagazynowy.SposobWyliczaniaDokumentu == 1)
          poz.CenaNetto =
            Math.Round(
              ((poz.CenaNetto ?? 0) * (iSlKurs / iSlPrz)) / (iDokVal / iDokPrz),
              Konfig.Zaokraglanie,
              MidpointRounding.AwayFromZero);
        else
          poz.CenaBrutto =
            Math.Round(
              ((poz.CenaBrutto ?? 0) * (iSlKurs / iSlPrz)) / (iDokVal / iDokPrz),
              Konfig.Zaokraglanie,
              MidpointRounding.AwayFromZero);
      }
      poz.ObliczWartosciPozycji();
      poz.WagaBruttoJednostki = pozZamowienia.WagaBruttoJednostki;
      PozycjaDokumentu.ObliczWagaBrutto(poz);
      poz.CzyPodzielna = pozZamowienia.CzyPodzielna;

      poz.Validate();
      if (!Pozycjedokdict.ContainsKey(idPozZam))
      {
        Pozycjedokdict.Add(idPozZam, poz);
      }
      bool error = false;
      // When lots must be itemized, their specification is queried asynchronously with the UI
      // frozen. If the query fails, the new line is removed from the document again and the error
      // is shown. Otherwise only rows for this line's order-line id are added, and quantities and
      // values are recomputed.
      if (pozZamowienia.CzyWyszczegolnicPartie)
      {
        string query = QueryPartie(pozZamowienia);

        StoredProcedures.BeginExecuteDataSetQuery(query, delegate(object oc, SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery> ec)
        {
          Cops.Ui.UnFreeze();
          if (ec.Error != null)
          {
            error = true;
            magDokumentMagazynowy.magPozycjaDokumentuMagazynowegos.Remove(poz);
            SELTENIX.Core.Client.Interfaces.ObjectExtensions.ShowIt(ec.Error);
            return;
          }

          foreach (DataRow dr in ec.Key.DataSet.Tables[0].Rows)
          {
            if ((long)dr["IdPozycji"] == poz.IdPozycjiZamowienia)
            {
              DodajPartie(magDokumentMagazynowy, poz, dr);
            }
            poz.magSpecyfikacjaPartiiDokumentus.RaiseListChangedEvents = true;
          }
          poz.CzyWyszczegolnicPartie = true;

          poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
          poz.ObliczWartosciPozycji();
          poz.Validate();
        });
        Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);

      }
      // The flag is true here only if the query callback has already run and failed.
      if (!error)
        WalidacjaPozycjiDokumentu.Waliduj(poz, Scope);
    }





    /// <summary>
    /// Adds one lot-specification row to a document line. For even document types the quantity is
    /// the reserved amount, and a database null becomes 0. For odd types it is the full Ilosc.
    /// Optional columns are copied only when not null, and the casts require the column types to be
    /// long, decimal, string and DateTime.
    /// </summary>
    public static void DodajPartie(IDokument dok, IPozycjaDokumentuPartia poz, DataRow sp)
    {
      magSpecyfikacjaPartiiDokumentu specyfikacja = poz.magSpecyfikacjaPartiiDokumentus.AddNew();
      specyfikacja.IdTowaru = poz.IdTowaru;
      specyfikacja.IdPartii = (long)sp["IdPartii"];
      if ((dok.IdTypuDokumentu % 2) == 0)
      {
        if (sp["IloscZarezerwowana"] != System.DBNull.Value)
          specyfikacja.Ilosc = (decimal)sp["IloscZarezerwowana"];
        else
          specyfikacja.Ilosc = 0;
      }
      else
      {
        specyfikacja.Ilosc = (decimal)sp["Ilosc"];
      }
      if (sp["NumerPartii"] != System.DBNull.Value)
        specyfikacja.NumerPartii = (string)sp["NumerPartii"];
      if (sp["KodKreskowy"] != System.DBNull.Value)
        specyfikacja.KodKreskowy = (string)sp["KodKreskowy"];
      if (sp["Parametry"] != System.DBNull.Value)
        specyfikacja.Parametry = (string)sp["Parametry"];
      if (sp["IdKodu"] != System.DBNull.Value)
        specyfikacja.IdKodu = (long)sp["IdKodu"];
      if (sp["DataWaznosci"] != System.DBNull.Value)
        specyfikacja.DataWaznosci = (DateTime)sp["DataWaznosci"];
    }

    /// <summary>
    /// Builds the lot query for one order line. It returns the columns DodajPartie reads, plus
    /// IdPozycji, which the callback uses to match rows to the line.
    /// </summary>
    public static string QueryPartie(hanPozycjaZamowienia pozZamowienia)
    {
      string query = string.Format(@"select poz.IdZamowienia,poz.IdPozycji,sp.IdPartii,sp.Ilosc,sp.IloscZarezerwowana,partia.NumerPartii,partia.KodKreskowy,par.Parametry,sp.IdKodu,partia.DataWaznosci
	from dbo.magSpecyfikacjaPartiiDokumentu sp
	inner join dbo.hanPozycjaZamowienia poz on sp.IdDokumentu=poz.IdZamowienia and sp.IdPozycji=poz.IdPozycji
	inner join dbo.hanZamowienie zam on poz.IdZamowienia = zam.IdZamowienia
	inner join dbo.magPartia partia on sp.IdPartii=partia.IdPartii
	left join dbo.parmagPartia par on par.IdRekordu=partia.IdPartii
	where poz.IdPozycji = {0}
	order by poz.IdZamowienia,poz.IdPozycji
", pozZamowienia.IdPozycji);
      return query;
    }


    /// <summary>
    /// Merges a freshly fetched set of lines into an order that is already loaded. Matching lines
    /// take the new quantity and reservation. Their recomputed quantity to take is then capped by
    /// the reservation, for example 7 capped at 5 gives 5. Lines new to the order are appended with
    /// quantity 0. Lines missing from the fetched set are kept. Document lines are capped the same
    /// way, at the reserved amount.
    /// </summary>
    public void AktualizujPozycje(hanZamowienie zamowienieorg, hanPozycjaZamowienias hanPozycjaZamowienias)
    {
      Dictionary<long, hanPozycjaZamowienia> org = new Dictionary<long, hanPozycjaZamowienia>();
      foreach (hanPozycjaZamowienia o in zamowienieorg.hanPozycjaZamowienias)
      {
        hanPozycjaZamowienia pozzam = o;
        // Dictionary.Add throws if the order holds two lines with the same id.
        org.Add(pozzam.IdPozycji, pozzam);
      }
      foreach (hanPozycjaZamowienia p in hanPozycjaZamowienias)
      {
        hanPozycjaZamowienia pozzam = p;
        if (org.ContainsKey(pozzam.IdPozycji))
        {
          hanPozycjaZamowienia m = org[pozzam.IdPozycji];
          m.Ilosc = pozzam.Ilosc;
          m.IloscZarezerwowana = pozzam.IloscZarezerwowana;
          m.ObliczIloscDoRealizacji();
          m.IloscDoRealizacji = Math.Min(m.IloscDoRealizacji.Value, pozzam.IloscZarezerwowana.Value);
        }
        else
        {
          hanPozycjaZamowienia np = zamowienieorg.hanPozycjaZamowienias.AddNew();
          np.WartoscStawkiVat = pozzam.WartoscStawkiVat;
          np.NazwaJednostkiMiary = pozzam.NazwaJednostkiMiary;
          np.NazwaStawkiVat = pozzam.NazwaStawkiVat;
          np.Fetch(pozzam);
          np.IloscDoRealizacji = 0;
        }
        if (Pozycjedokdict.ContainsKey(pozzam.IdPozycji))
        {
          Pozycjedokdict[pozzam.IdPozycji].Ilosc = Math.Min(Pozycjedokdict[pozzam.IdPozycji].Ilosc.Value, pozzam.IloscZarezerwowana.Value);
        }
      }


    }


  }
}
