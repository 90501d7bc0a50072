/*
 * Opens a modal form for applying one set of changes to every row the user has selected in a
 * sales, order or warehouse document view. The form's data object is prefilled from the single
 * selected row, or from the current document when several rows are selected. When the form's
 * Zatwierdz command runs, the local handler fit re-reads the selection. It writes each non-empty
 * form value into every selected row, then triggers recalculation of row values and document
 * totals.
 */
namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
  using SELTENIX.Core.Client.Interfaces;
  using SELTENIX.Core.Client.UiTargets;
  using SELTENIX.Core.Interfaces;
  using SELTENIX.ERP.Mag.BO;
  using SELTENIX.ERP.Mag.Client.Editors.Common;
  using System;
  using System.Collections.Generic;

  class GrupowaZmianaCommand : RegisteredCommandsProvider
  {
    /// <summary>
    /// Returns true only for a single business view scope whose scoped type is hanDokumentHandlowy,
    /// hanZamowienie or magDokumentMagazynowy and whose presenter implements IZaznaczonePresenter,
    /// which the command later uses to read the selection.
    /// </summary>
    public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
    {
      if (scope is SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope &&
          (((SELTENIX.Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(hanDokumentHandlowy) ||
          ((SELTENIX.Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(hanZamowienie) ||
          ((SELTENIX.Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(magDokumentMagazynowy)) &&
          ((SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope)scope).Presenter is IZaznaczonePresenter)
      {
        return true;
      }
      return false;
    }

    [GinaCommand(IsDsEditable = true)]
    public void cmdGrupowaZmiana(CommandExecutionContext cec)
    {
      var dok = Scope.DataSet.Current as IDokumentSprzedazy;

      var p = new ZmianaParametry() { TypBo = ((Scope as SELTENIX.Core.Client.Business.Interfaces.IBusinessScope).ScopedType) };
      var presenter = ((Scope as SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope).Presenter as IZaznaczonePresenter);

      var l = presenter.PobierzZaznaczone();
      // With exactly one selected row the form shows that row's values; with zero or several it
      // starts empty except for a default VAT date taken from a hanDokumentHandlowy document.
      if (l.Count == 1)
      {
        var x = l[0];
        if (x is hanPozycjaDokumentuHandlowego)
        {
          var p3 = (hanPozycjaDokumentuHandlowego)x;
          // A clone is shown so that editing the form leaves the row's own VAT date untouched
          // until the changes are confirmed.
          if (p3.DataVAT != null)
            p.DataVAT = (hanPozycjaDokumentuHandlowegoDataVAT)p3.DataVAT.Clone();
          else
          {
            var n = hanPozycjaDokumentuHandlowegoDataVAT.NewChild();
            n.Kurs = ((SELTENIX.ERP.Mag.BO.hanDokumentHandlowy)x.IDokument).KursDoVAT;
            n.Data =  ((SELTENIX.ERP.Mag.BO.hanDokumentHandlowy)x.IDokument).DataSprzedazy;
            p.DataVAT = n;
          }
        }

        p.Rabat = x.Rabat;

        // Whether the net or the gross price is shown follows the pricing mode of the row's own
        // document.
        var sw = ((SELTENIX.ERP.Mag.BO.IDokumentHandlowoMagazynowy)x.IDokument).SposobWyliczaniaDokumentuE;
        if (sw == SposobLiczeniaCenEnum.Netto)
        {
          p.Cena = x.CenaNetto;
        }
        else
        {
          p.Cena = x.CenaBrutto;
        }

        p.Waga = x.WagaBrutto;
        p.Opis = x.Opis;
      }
      else
      {
        if (dok is hanDokumentHandlowy)
        {
          var n = hanPozycjaDokumentuHandlowegoDataVAT.NewChild();
          n.Kurs = ((SELTENIX.ERP.Mag.BO.hanDokumentHandlowy)dok).KursDoVAT;
          n.Data =  ((SELTENIX.ERP.Mag.BO.hanDokumentHandlowy)dok).DataSprzedazy;
          p.DataVAT = n;
        }
      }

      // Marking the prefilled VAT date clean means IsDirty in fit reflects only what the user
      // edited, so an unchanged default is never written to the rows.
      if (p.DataVAT != null)
        p.DataVAT.MarkClean();

      var s = new SELTENIX.Core.Client.Interfaces.FormScope(Scope, "GrupowaZmianaPozycji");
      s.Elements["DS"] = p;
      // The flag is added only when the current document's currency differs from the base
      // currency.
      if (dok.IdWaluty != SELTENIX.ERP.Mag.BO.Konfig.WalutaBazowa.IdWaluty)
        s.Elements["Waluta"] = true;
      s.UiTarget = ModalTarget.Main;

      s.AddCommandHandler(ExecutionStage.Perform, "Zatwierdz", fit);

      s.BeginRun(cec.CompletedAsyncHandler);

      // Runs when the form's Zatwierdz command is performed; it captures p, presenter and dok, and
      // queries the selection again at that moment.
      void fit(object o, EventArgs e)
      {
        foreach (var x in presenter.PobierzZaznaczone())
        {
          if (p.DataVAT != null && p.DataVAT.IsDirty && x is hanPozycjaDokumentuHandlowego)
          {
            var p3 = (hanPozycjaDokumentuHandlowego)x;
            // An emptied VAT date clears the date on rows that have one; a set date is cloned onto
            // rows without one or copied into the existing object.
            if (p.DataVAT.Data == null)
            {
              if (p3.DataVAT != null)
                p3.DataVAT.Data = null;
            }
            else
            {
              if (p3.DataVAT == null)
                p3.DataVAT = (hanPozycjaDokumentuHandlowegoDataVAT)p.DataVAT.Clone();
              else
                p3.DataVAT.Fetch_Generated(p.DataVAT);
            }
          }

          // Price, discount and VAT rate are applied only when at least one of them was filled in,
          // and then totals are recalculated.
          if (p.Cena != null || p.Rabat != null || p.CenaProcent != null || p.IdStawkiVat != null)
          {
            var sw = ((SELTENIX.ERP.Mag.BO.IDokumentHandlowoMagazynowy)dok).SposobWyliczaniaDokumentuE;
            if (sw == SposobLiczeniaCenEnum.Netto)
            {
              if (p.Cena != null)
                x.CenaNetto = p.Cena;

              // A percentage applies only when no explicit price is given; for example a net price
              // of 200 with CenaProcent 10 becomes 200 + 200 * 10 / 100 = 220.
              if (p.CenaProcent != null && p.Cena == null)
                x.CenaNetto = x.CenaNetto + x.CenaNetto * p.CenaProcent.Value / 100;
            }
            else
            {
              if (p.Cena != null)
                x.CenaBrutto = p.Cena;

              if (p.CenaProcent != null && p.Cena == null)
                x.CenaBrutto = x.CenaBrutto + x.CenaBrutto * p.CenaProcent.Value / 100;
            }

            if (p.Rabat != null)
              x.Rabat = p.Rabat;

            if (p.IdStawkiVat != null)
            {
              // The VAT rate object is looked up by id in the cached dictionary held in the
              // registry under "StawkiVat".
              x.sloStawkaVat = ((Dictionary<int, sloStawkaVat>)Cops.Registry.Cache["StawkiVat"])[p.IdStawkiVat.Value];
            }

            // Row values are recomputed for batch-type rows, and the document totals are
            // recalculated once for every row processed.
            if (x is IPozycjaDokumentuPartia)
              ((IPozycjaDokumentuPartia)x).ObliczWartosciPozycji();
            ((SELTENIX.ERP.Mag.BO.IDokumentHandlowoMagazynowy)dok).PrzeliczPodsumowania();
          }

          // Clearing the description takes precedence over inserting one, and an empty description
          // is never inserted.
          if (p.WyczyscOpis)
            x.Opis = null;
          else if (p.WstawOpis && !string.IsNullOrEmpty(p.Opis))
            x.Opis = p.Opis;

          if (p.Waga != null)
            x.WagaBrutto = p.Waga;
        }
      }
    }
  }
}
