/*
 * Loads the packaging settlement of the current commercial document asynchronously and attaches
 * settlement positions to each document position. The first handler loads the stored settlement or
 * creates an empty one, then distributes its positions and drops those belonging to deleted
 * document positions. The other two fill positions whose list is still null, matching packagings
 * by warehouse document position or by unit of measure. A null PozycjeRozliczeniaOpakowan means
 * not yet assigned, so whichever handler reaches a position first decides its list. Each handler
 * freezes the UI before its call, and on error reports through cec when given, otherwise shows the
 * error.
 */
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.ERP.Mag.Client.Editors.Common;


namespace SELTENIX.ERP.Mag.WinForms
{
  internal partial class hanDokumentHandlowyEditorPresenter : IDataCollInsertDocument, IWybierzTowaryPresenter, IExecuteAfterReadEanProvider,
    IZaznaczonePresenter,IPozycjaDokumentuCurrent, IWstawPozycjeZPliku, ISetNazwaFocus, IOpisPozycjiDokumentuProvider
    {
    private void ExecuteAfterCommandProperyRozliczenieOpakowan(CommandExecutionContext cec)
      {
			Ui.Freeze("czekaj poczekaj"); 
      magRozliczenieOpakowan.GetByDokumentHandlowyAsync(
        DokumentHandlowyCurrent.IdDokumentuHandlowego, delegate(object o, DataPortalResult<magRozliczenieOpakowan> e)
        {
          // Released before the error check so the UI is unfrozen on both the failure and success
          // paths.
          Ui.UnFreeze(); 
          if(e.Error != null)
          {
            // With a context the failed result goes to the caller through Finished(e); only
            // without one is the error shown directly.
            if (cec != null)
              cec.Finished(e);
            else
              e.Error.ShowIt();
            return;
          }
          // A positive IdDokumentu means a stored settlement came back; otherwise a new one is
          // added and marked clean so the empty settlement does not count as an unsaved change.
          if (e.Object.IdDokumentu > 0)
            hanDokumentHandlowy.RozliczenieOpakowanProperty.Load(DokumentHandlowyCurrent, e.Object);
          else
          {
            var RO = DokumentHandlowyCurrent.DodajRozliczenieOpakowan();
            RO.MarkClean();
            hanDokumentHandlowy.RozliczenieOpakowanProperty.Load(DokumentHandlowyCurrent, RO);
          }
          // uzupelnij pozycje
          
          #region wybież pozycje rozliczeniowe deserializowane

          foreach (hanPozycjaDokumentuHandlowego item in DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos)
          {
            // Positions with no matching IdPozDokHan keep their current list, possibly null, so
            // the later handlers can still fill them.
            var listaRozliczenPoz = DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans
              .Where(ol => ol.IdPozDokHan == item.IdPozycji).ToList();
            if (listaRozliczenPoz.Count > 0)
            {
              item.PozycjeRozliczeniaOpakowan = new List<magPozycjaRozliczeniaOpakowan>();
              foreach (magPozycjaRozliczeniaOpakowan opPoz in listaRozliczenPoz)
              {
                item.PozycjeRozliczeniaOpakowan.Add(opPoz);
              }
            }
          }
          #endregion
          #region Usunięte pozycje


          // Settlement positions of positions in the deleted list are removed; ToList at the query
          // materializes matches first so Remove does not alter the collection being enumerated.
          foreach (hanPozycjaDokumentuHandlowego item in DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.GetDeletedList())
          {
            var listaRozliczenPoz = DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans
              .Where(ol => ol.IdPozDokHan == item.IdPozycji).ToList();
            foreach (magPozycjaRozliczeniaOpakowan rozPoz in listaRozliczenPoz)
            {
              DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.Remove(rozPoz);
            }
          } 
          #endregion
        });
		Ui.UnFreeze(); 
        }
      /// <summary>
      /// wykonaj po odczytaniu pozycji dokumentu magazynowego - 1
      /// </summary>
      /// <param name="cec"></param>
      private void ExecuteAfterCommandProperyRozliczenieOpakowanJednostkiMiary(CommandExecutionContext cec)
      {
			Ui.Freeze("Pobiera dane o rozliczeniach opakowan poczekaj"); 
        magPozycjaRozliczeniaOpakowans.PozycjeDokumentuMagazynowegoCommand.GetAsync(
                                                DokumentHandlowyCurrent.IdDokumentuHandlowego, delegate(object oc, DataPortalResult<magPozycjaRozliczeniaOpakowans.PozycjeDokumentuMagazynowegoCommand> e)
        {
        Ui.UnFreeze(); 
        if(e.Error != null)
        {
            if (cec != null)
                cec.Finished(e);
            else
               e.Error.ShowIt();
            return;
        }
        foreach (hanPozycjaDokumentuHandlowego item in DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos)
        {
          // Only positions linked to a warehouse document position and not yet assigned are filled
          // here.
          if (item.IdPozycjiDokumentuMagazynowego.HasValue == false) continue;
          if (item.PozycjeRozliczeniaOpakowan != null) continue; // przypisz jeżeli nie ma
          // wybierz te opakowania do klucza

          var listaOpak = e.Object.Opakowania.Where(o => o.IdPozycjiDokumentuMagazynowego == item.IdPozycjiDokumentuMagazynowego).ToList();
          // Example: a position with warehouse position id 7 and two packagings carrying 7 gets
          // two calls; with none it gets an empty list, which marks it handled so the
          // unit-of-measure pass skips it.
          if (listaOpak.Count > 0)
          {
            foreach (magPozycjaRozliczeniaOpakowans.DALOpakowanie o in listaOpak)
            {
              // Unlike the unit-of-measure pass, this call passes false as its last argument.
              magPozycjaRozliczeniaOpakowans.JednostkiMiaryCommand.DodajPozycjeRozliczeniaOpakowan(o, this.DokumentHandlowyCurrent.RozliczenieOpakowan, item, false);
            }
          }
          else
          {
            item.PozycjeRozliczeniaOpakowan = new List<magPozycjaRozliczeniaOpakowan>();
          }
        }
        });
			Ui.UnFreeze(); 
        }
      /// <summary>
      /// wykonaj po odczytaniu pozycji dokumentu handlowego
      /// </summary>
      /// <param name="cec"></param>
      private void ExecuteAfterDokumentHandlowyPozycjeGet(CommandExecutionContext cec)
      {
			Ui.Freeze(); 
        // pobierz opakowania
        magPozycjaRozliczeniaOpakowans.JednostkiMiaryCommand.GetAsync(DokumentHandlowyCurrent.IdDokumentuHandlowego, delegate(object oc, DataPortalResult<magPozycjaRozliczeniaOpakowans.JednostkiMiaryCommand> e)
        {
        if(e.Error != null)
        {
            if (cec != null)
                cec.Finished(e);
            else
                e.Error.ShowIt();
            return;
        } 
        foreach (hanPozycjaDokumentuHandlowego item in DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos)
        {
          // Same scheme keyed by unit of measure: item IdJednostkiMiary is compared with the
          // packaging IdJednostkiMiaryTowaru.
          if (item.IdJednostkiMiary.HasValue == false) continue;
          if (item.PozycjeRozliczeniaOpakowan != null) continue; // przypisz jeżeli nie ma
          // wybierz te opakowania do klucza
          var listaOpak = e.Object.Opakowania.Where(o => o.IdJednostkiMiaryTowaru == item.IdJednostkiMiary).ToList();
          if (listaOpak.Count > 0)
          {
            foreach (magPozycjaRozliczeniaOpakowans.DALOpakowanie o in listaOpak)
            {
              // The last argument is omitted here, so its default value applies.
              magPozycjaRozliczeniaOpakowans.JednostkiMiaryCommand.DodajPozycjeRozliczeniaOpakowan(o, this.DokumentHandlowyCurrent.RozliczenieOpakowan, item);
            }
          }
          else
          {
            item.PozycjeRozliczeniaOpakowan = new List<magPozycjaRozliczeniaOpakowan>();
          }
        }
        // Client mode is switched on only after all positions are filled, then the collection is
        // bound to the view.
        DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.TrybKliencki = true;
        _view.magPozycjaRozliczeniaOpakowansBindingSource.DataSource = DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans;
        // This is the only handler that reports success to the context.
        if (cec != null)
          cec.Finished(); 
        });
			Ui.UnFreeze(); 
      
        }
    }
}
